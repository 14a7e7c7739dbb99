/*
 * Wraps a list of ProductItemRelationInfo entries as a single message. Its JSON is a collection
 * with one "infoList" array. SaveJSON serializes each entry into its own collection and adds it to
 * the array. LoadJSON builds a new entry for each array element and appends it to infoList. Init
 * does nothing because the field initializer creates the list, and Clear empties it.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.Runtime.Remoting;

namespace Telsavex.Dar2.GDS {
    public class ProductItemRelationInfoList : IDarMsg {
        public static uint msgid_ = 1910332975;
        public static string msgname_ = "GDS::ProductItemRelationInfoList";
        public List<ProductItemRelationInfo> infoList = new List<ProductItemRelationInfo>();

        public ProductItemRelationInfoList() {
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
            infoList.Clear();
        }

        public IDarMsg NewInstance() {
            return new ProductItemRelationInfoList();
        }

        public override string ToString() {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root)) {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// The key is written even for an empty list. Zero entries give {"infoList": []}; two
        /// entries give an array of two objects in list order.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            {   
                JsonArray skey_infoList = new JsonArray();
                for (int i = 0; i < infoList.Count; i++) {
                    JsonCollection skey_infoList_json = new JsonCollection();
                    if (!infoList[i].SaveJSON(skey_infoList_json)) {
                        return false;
                    }
                    skey_infoList.Add(skey_infoList_json);
                }
                Json_root.Add("infoList", skey_infoList);
            }
            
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
        /// A missing infoList array is accepted and leaves the list as it was. Loaded entries are
        /// appended after any already present, so call Clear first to replace the contents. If an
        /// entry fails to load, the entries loaded before it remain.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            {   
                JsonArray skey_infoList_json_arr = Json_root.getArray("infoList");
                if (skey_infoList_json_arr != null) {
                  int num = skey_infoList_json_arr.Count;
                  for (int i = 0; i < num; i++) {
                      ProductItemRelationInfo skey_infoList_ins = new ProductItemRelationInfo();
                      if (!skey_infoList_ins.LoadJSON((JsonCollection)skey_infoList_json_arr[i])) {
                          return false;
                      }
                      infoList.Add(skey_infoList_ins);
                  }
                }
            }
            
            return true;
        }
    } 
}
