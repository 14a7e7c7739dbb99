/*
 * Describes one relation record of five strings and two Int64 counts, and converts it to and from
 * JSON. The constructor's Init and Clear apply the same resets: strings to empty and numbers to
 * zero. SaveJSON writes all seven keys and cannot fail; LoadJSON requires each key and returns
 * false at the first missing one. ProductItemRelationInfoList serializes lists of these records
 * through these two methods.
 */
using System;
using System.Net.Json;
using System.Runtime.Remoting;

namespace Telsavex.Dar2.GDS {
    public class ProductItemRelationInfo : IDarMsg {
        public static uint msgid_ = 1806344980;
        public static string msgname_ = "GDS::ProductItemRelationInfo";
        public String  productId;
        public String  itemId;
        public String  type;
        /// <summary>
        /// SaveJSON writes addCnt and addTime as decimal text (3 becomes "3"). The string fields
        /// are written unchanged.
        /// </summary>
        public Int64 addCnt;
        public Int64 addTime;
        public String  payCode;
        public String  itemExtraInfo;

        public ProductItemRelationInfo() {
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
            productId = string.Empty;
            itemId = string.Empty;
            type = string.Empty;
            addCnt = 0;
            addTime = 0;
            payCode = string.Empty;
            itemExtraInfo = string.Empty;
        }

        public void Clear()
        {
            productId = string.Empty;
            itemId = string.Empty;
            type = string.Empty;
            addCnt = 0;
            addTime = 0;
            payCode = string.Empty;
            itemExtraInfo = string.Empty;
        }

        public IDarMsg NewInstance() {
            return new ProductItemRelationInfo();
        }

        public override string ToString() {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root)) {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Returns true unconditionally, so a list of these records never stops its save partway.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            {   
                Json_root.Add("productId", productId);
            }
            {   
                Json_root.Add("itemId", itemId);
            }
            {   
                Json_root.Add("type", type);
            }
            {   
                Json_root.Add("addCnt", addCnt.ToString());
            }
            {   
                Json_root.Add("addTime", addTime.ToString());
            }
            {   
                Json_root.Add("payCode", payCode);
            }
            {   
                Json_root.Add("itemExtraInfo", itemExtraInfo);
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
        /// Every key is required. On the first failure the method returns false and keeps the
        /// values already read into earlier fields.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            {   
                if (!Json_root.TryGetValue("productId", out productId)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("itemId", out itemId)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("type", out type)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("addCnt", out addCnt)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("addTime", out addTime)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("payCode", out payCode)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("itemExtraInfo", out itemExtraInfo)) {
                    return false;
                }
            }
            
            return true;
        }
    } 
}
