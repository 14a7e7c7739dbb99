
/*
 * Carries a spin answer that has no lists: just the counters, one normal SuperNineBellsResult and
 * user info. It converts to and from System.Net.Json collections. SaveJSON writes the counters and
 * then lets each nested object fill its own collection. LoadJSON requires the counters and loads
 * each nested object only when its entry is present, so absent parts keep their previous values.
 */
namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_SuperNineBells : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public SuperNineBellsResult normalSpinResult = new SuperNineBellsResult();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

        public StartSpin_Ans_SuperNineBells()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        /// <summary>
        /// Static per-type identifier returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = 0xbb128a49;

        public string GetMessageName()
        {
            return msgname_;
        }

        public static string msgname_ = "SlotMachine::StartSpin_Ans_SuperNineBells";

        /// <summary>
        /// Resets the counters only; the nested objects are left as constructed.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;

        }
        /// <summary>
        /// Also clears the nested result and user info, on top of what Init resets.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_SuperNineBells();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection json = new System.Net.Json.JsonCollection();
            // Returns "{}" when either nested save fails.
            if (!SaveJSON(json))
            {
                return "{}";
            }

            return json.ToString();
        }

        /// <summary>
        /// Adds entries to the caller's collection as it goes, so they remain even if a later
        /// nested save returns false.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            System.Net.Json.JsonCollection j_normalSpinResult = new System.Net.Json.JsonCollection();
            if (!normalSpinResult.SaveJSON(j_normalSpinResult))
            {
                return false;
            }
            Json_root.Add("normalSpinResult", j_normalSpinResult);

            System.Net.Json.JsonCollection j_userinfo = new System.Net.Json.JsonCollection();
            if (!userinfo.SaveJSON(j_userinfo))
            {
                return false;
            }
            Json_root.Add("userinfo", j_userinfo);

            return true;
        }

        /// <summary>
        /// Only a null parse result is rejected; otherwise the collection overload's answer is
        /// returned.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject Json_root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection JC = Json_root as System.Net.Json.JsonCollection;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(JC);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // Both counters are required, and a missing one fails the load at once.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // Optional nested entries: an absent one leaves the matching field's object unchanged.
            if ((System.Net.Json.JsonCollection)Json_root["normalSpinResult"] != null)
            {
                if (!normalSpinResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["normalSpinResult"]))
                {
                    return false;
                }
            }
            if ((System.Net.Json.JsonCollection)Json_root["userinfo"] != null)
            {
                if (!userinfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["userinfo"]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
