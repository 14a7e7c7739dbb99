/*
 * Wraps a list of PromotionInfo entries as one message whose JSON is a collection with a single
 * "infoList" array. SaveJSON turns each entry into its own collection and adds them in list order.
 * LoadJSON creates one PromotionInfo per array element and appends it. The field initializer
 * creates the list, so Init has nothing to reset, and Clear empties it.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.Runtime.Remoting;

namespace Telsavex.Dar2.GDS {
    public class PromotionInfoList : IDarMsg {
        public static uint msgid_ = 825036695;
        public static string msgname_ = "GDS::PromotionInfoList";
        public List<PromotionInfo> infoList = new List<PromotionInfo>();

        public PromotionInfoList() {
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
            return new PromotionInfoList();
        }

        public override string ToString() {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root)) {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Returns false if any entry fails to save, though PromotionInfo.SaveJSON always returns
        /// true. An empty list writes {"infoList": []}.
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
        /// A missing array leaves infoList untouched and still returns true. Entries are appended
        /// after existing ones, so a reused instance needs Clear before loading. If an element
        /// fails, the elements already added remain.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            {   
                JsonArray skey_infoList_json_arr = Json_root.getArray("infoList");
                if (skey_infoList_json_arr != null) {
                  int num = skey_infoList_json_arr.Count;
                  for (int i = 0; i < num; i++) {
                      PromotionInfo skey_infoList_ins = new PromotionInfo();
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
