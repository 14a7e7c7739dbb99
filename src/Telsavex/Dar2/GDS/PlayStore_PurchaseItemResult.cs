/*
 * Defines a message type with no fields of its own. It reports a fixed id and name, and
 * NewInstance returns a fresh copy. Its JSON methods write nothing and accept any collection.
 * PlayStore_PurchaseItem_Res embeds it as the result member, so that response's JSON carries a
 * "result" entry holding an empty collection.
 */
using System;
using System.Net.Json;
using System.Runtime.Remoting;

namespace Telsavex.Dar2.GDS {
    public class PlayStore_PurchaseItemResult : IDarMsg {
        public static uint msgid_ = 850709358;
        public static string msgname_ = "GDS::PlayStore_PurchaseItemResult";

        public PlayStore_PurchaseItemResult() {
            Init();
        }
        
        public UInt32 GetMessageId() {
            return msgid_;
        }

        public string GetMessageName() {
            return msgname_;
        } 

        public void Init()
        {
        }

        public void Clear()
        {
        }

        public IDarMsg NewInstance() {
            return new PlayStore_PurchaseItemResult();
        }

        public override string ToString() {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root)) {
                return "{}";
            }
            return root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root) {
            
            return true;

        }

        public bool LoadJSON(string strJsonFormat) {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_jcObj = (JsonCollection)Json_root;
            if (Json_root == null) {
                return false;
            }

            return this.LoadJSON(Json_jcObj);
        }

        /// <summary>
        /// Reads no keys, so any collection, including one with unrelated keys, loads successfully
        /// and leaves the instance unchanged.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            
            return true;
        }
    } 
}
