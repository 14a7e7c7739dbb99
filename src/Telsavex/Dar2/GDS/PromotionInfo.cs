/*
 * Carries one promotion entry: a string key, general-purpose integer and string values, and
 * several multipliers and amounts, all converted to and from JSON. Init and Clear reset the same
 * thirteen fields to zero or empty, so a new instance and a cleared one are indistinguishable.
 * SaveJSON writes the keys in declaration order and always succeeds. LoadJSON reads them in the
 * same order and fails at the first missing key. PromotionInfoList stores and serializes lists of
 * these entries.
 */
using System;
using System.Net.Json;
using System.Runtime.Remoting;

namespace Telsavex.Dar2.GDS {
    public class PromotionInfo : IDarMsg {
        public static uint msgid_ = 1715337738;
        public static string msgname_ = "GDS::PromotionInfo";
        /// <summary>
        /// key is written and read like any other string field. Nothing in this class checks that
        /// it is non-empty or unique within a PromotionInfoList.
        /// </summary>
        public String  key;
        public Int32 val1;
        public Int32 val2;
        public Int32 val3;
        /// <summary>
        /// val4 is the only Int64 among val1 to val4, so SaveJSON writes it alone as text. val4 =
        /// 42 becomes "42", while val1 = 42 becomes the number 42.
        /// </summary>
        public Int64 val4;
        public Single resultMultiplier;
        /// <summary>
        /// bonusMoney is also written as text; the remaining numeric fields become JSON numbers.
        /// </summary>
        public Int64 bonusMoney;
        public Int32 waitTimeInSec;
        public Single levelBoomPlier;
        public Single vipBoomPlier;
        public Single loungeBonusRatio;
        public String  strVal;
        /// <summary>
        /// Stored and transmitted as the integer exactly as held. This class applies no scaling, so
        /// 150 is written and read back as 150.
        /// </summary>
        public Int32 eventMultiplier100x;

        public PromotionInfo() {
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
            key = string.Empty;
            val1 = 0;
            val2 = 0;
            val3 = 0;
            val4 = 0;
            resultMultiplier = 0F;
            bonusMoney = 0;
            waitTimeInSec = 0;
            levelBoomPlier = 0F;
            vipBoomPlier = 0F;
            loungeBonusRatio = 0F;
            strVal = string.Empty;
            eventMultiplier100x = 0;
        }

        public void Clear()
        {
            key = string.Empty;
            val1 = 0;
            val2 = 0;
            val3 = 0;
            val4 = 0;
            resultMultiplier = 0F;
            bonusMoney = 0;
            waitTimeInSec = 0;
            levelBoomPlier = 0F;
            vipBoomPlier = 0F;
            loungeBonusRatio = 0F;
            strVal = string.Empty;
            eventMultiplier100x = 0;
        }

        public IDarMsg NewInstance() {
            return new PromotionInfo();
        }

        public override string ToString() {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root)) {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Every Add takes a plain field and no nested save is involved, so this returns true for
        /// any state, including the all-default state from Init.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            {   
                Json_root.Add("key", key);
            }
            {   
                Json_root.Add("val1", val1);
            }
            {   
                Json_root.Add("val2", val2);
            }
            {   
                Json_root.Add("val3", val3);
            }
            {   
                Json_root.Add("val4", val4.ToString());
            }
            {   
                Json_root.Add("resultMultiplier", resultMultiplier);
            }
            {   
                Json_root.Add("bonusMoney", bonusMoney.ToString());
            }
            {   
                Json_root.Add("waitTimeInSec", waitTimeInSec);
            }
            {   
                Json_root.Add("levelBoomPlier", levelBoomPlier);
            }
            {   
                Json_root.Add("vipBoomPlier", vipBoomPlier);
            }
            {   
                Json_root.Add("loungeBonusRatio", loungeBonusRatio);
            }
            {   
                Json_root.Add("strVal", strVal);
            }
            {   
                Json_root.Add("eventMultiplier100x", eventMultiplier100x);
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
        /// Reads fields in SaveJSON's order, and the first missing or unreadable key returns false.
        /// A record missing only eventMultiplier100x therefore has every other field filled in when
        /// the caller sees the failure.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            {   
                if (!Json_root.TryGetValue("key", out key)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("val1", out val1)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("val2", out val2)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("val3", out val3)) {
                    return false;
                }
            }
            {   
                // When SaveJSON's own output is loaded, val4 arrives here as a string, because it
                // was added as text but is read into a long.
                if (!Json_root.TryGetValue("val4", out val4)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("resultMultiplier", out resultMultiplier)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("bonusMoney", out bonusMoney)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("waitTimeInSec", out waitTimeInSec)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("levelBoomPlier", out levelBoomPlier)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("vipBoomPlier", out vipBoomPlier)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("loungeBonusRatio", out loungeBonusRatio)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("strVal", out strVal)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("eventMultiplier100x", out eventMultiplier100x)) {
                    return false;
                }
            }
            
            return true;
        }
    } 
}
