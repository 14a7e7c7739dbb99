/*
 * Holds the fields of a store receipt and converts them to and from JSON. Init and Clear are
 * identical: they set strings to empty and numbers to zero. SaveJSON writes all seven keys and
 * always returns true, so ToString never falls back to "{}". LoadJSON requires every key and stops
 * at the first one it cannot read. PlayStore_PurchaseItem_Res nests an instance of this type as
 * receiptInfo.
 */
using System;
using System.Net.Json;
using System.Runtime.Remoting;

namespace Telsavex.Dar2.GDS {
    public class PlayStore_ReceiptInfo : IDarMsg {
        public static uint msgid_ = 198765484;
        public static string msgname_ = "GDS::PlayStore_ReceiptInfo";
        public String  orderId;
        public String  packageName;
        public String  productId;
        /// <summary>
        /// purchaseTime is the only Int64 field and the only one SaveJSON writes as text; for
        /// example, 1500 becomes "1500". purchaseState and tester go out as JSON numbers.
        /// </summary>
        public Int64 purchaseTime;
        public Int32 purchaseState;
        public String  purchaseToken;
        public Int32 tester;

        public PlayStore_ReceiptInfo() {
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
            orderId = string.Empty;
            packageName = string.Empty;
            productId = string.Empty;
            purchaseTime = 0;
            purchaseState = 0;
            purchaseToken = string.Empty;
            tester = 0;
        }

        public void Clear()
        {
            orderId = string.Empty;
            packageName = string.Empty;
            productId = string.Empty;
            purchaseTime = 0;
            purchaseState = 0;
            purchaseToken = string.Empty;
            tester = 0;
        }

        public IDarMsg NewInstance() {
            return new PlayStore_ReceiptInfo();
        }

        public override string ToString() {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root)) {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Always returns true, so a PlayStore_PurchaseItem_Res save never stops at receiptInfo.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            {   
                Json_root.Add("orderId", orderId);
            }
            {   
                Json_root.Add("packageName", packageName);
            }
            {   
                Json_root.Add("productId", productId);
            }
            {   
                Json_root.Add("purchaseTime", purchaseTime.ToString());
            }
            {   
                Json_root.Add("purchaseState", purchaseState);
            }
            {   
                Json_root.Add("purchaseToken", purchaseToken);
            }
            {   
                Json_root.Add("tester", tester);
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
        /// All seven keys are required. A missing key returns false, with the fields before it
        /// already replaced and the fields after it untouched. Nothing is reset first, because
        /// Clear is not called here.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            {   
                if (!Json_root.TryGetValue("orderId", out orderId)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("packageName", out packageName)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("productId", out productId)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("purchaseTime", out purchaseTime)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("purchaseState", out purchaseState)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("purchaseToken", out purchaseToken)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("tester", out tester)) {
                    return false;
                }
            }
            
            return true;
        }
    } 
}
