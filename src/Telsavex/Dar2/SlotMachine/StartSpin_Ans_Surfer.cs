/*
 * Carries a spin answer made of the counters, a single list of SurferNormalSpinResult under
 * "lstSpinResult", and user info, with no separate normal or free spin fields. It converts to and
 * from System.Net.Json collections. SaveJSON writes the counters, then the list as an array of
 * per-element collections, then user info. LoadJSON reads them back in that order, appending list
 * elements, and requires only the counters.
 */
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_Surfer : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// LoadJSON appends to this list and only Clear empties it, so a reused instance should be
        /// cleared before loading again.
        /// </summary>
        public List<SurferNormalSpinResult> lstSpinResult = new List<SurferNormalSpinResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

        public StartSpin_Ans_Surfer()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        /// <summary>
        /// Shared identifier that GetMessageId returns for all instances.
        /// </summary>
        public static uint msgid_ = 0x9609d516;

        public string GetMessageName()
        {
            return msgname_;
        }

        public static string msgname_ = "SlotMachine::StartSpin_Ans_Surfer";

        /// <summary>
        /// Zeroes the counters; the list and user info are created by their initialisers.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;

        }
        /// <summary>
        /// Empties the list and clears user info in addition to the counters.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            lstSpinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_Surfer();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection json = new System.Net.Json.JsonCollection();
            // If any element or the user info fails to save, the result is "{}".
            if (!SaveJSON(json))
            {
                return "{}";
            }

            return json.ToString();
        }

        /// <summary>
        /// Fills the caller's collection in place; on failure, entries added before the failing
        /// part stay in it.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);

            // Elements are written in list order; an empty list produces an empty array.
            System.Net.Json.JsonArray j_lstSpinResult = new System.Net.Json.JsonArray();
            for (int i = 0; i < lstSpinResult.Count; ++i)
            {
                System.Net.Json.JsonCollection j_elem = new System.Net.Json.JsonCollection();
                if (!lstSpinResult[i].SaveJSON(j_elem))
                {
                    return false;
                }
                j_lstSpinResult.Add(j_elem);
            }
            Json_root.Add("lstSpinResult", j_lstSpinResult);

            System.Net.Json.JsonCollection j_userinfo = new System.Net.Json.JsonCollection();
            if (!userinfo.SaveJSON(j_userinfo))
            {
                return false;
            }
            Json_root.Add("userinfo", j_userinfo);

            return true;
        }

        /// <summary>
        /// Fails only for a null parse result, and otherwise returns what the collection overload
        /// returns.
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
            // Counters are mandatory; without them the list and user info are not read.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }

            // A missing array leaves the list as it is. Each element is appended, and the first
            // one that fails to load ends the method with earlier ones kept.
            System.Net.Json.JsonArray j_lstSpinResult = Json_root.getArray("lstSpinResult");
            if (j_lstSpinResult != null)
            {
                int count = j_lstSpinResult.Count;
                for (int i = 0; i < count; ++i)
                {
                    SurferNormalSpinResult elem = new SurferNormalSpinResult();
                    if (!elem.LoadJSON((System.Net.Json.JsonCollection)j_lstSpinResult[i]))
                    {
                        return false;
                    }
                    lstSpinResult.Add(elem);
                }
            }

            // User info is optional and replaced through its own LoadJSON only when present.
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
