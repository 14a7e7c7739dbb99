/*
 * Carries the outcome of one spin (a sequence key, an error code, a normal spin result, a list of
 * free spin results and user info) and converts it to and from JSON with the System.Net.Json
 * types. SaveJSON writes the two counters first, then hands each nested value an empty collection
 * to fill itself and adds that collection under its key. LoadJSON reads the same keys back in the
 * same order, and stops at the first failure. ToString reuses SaveJSON, and the string overload of
 * LoadJSON parses text before delegating to the collection overload.
 */
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_NudgeWild : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// Created with the object and never reassigned in this class; Clear and LoadJSON work on
        /// this same instance through its own Clear and LoadJSON.
        /// </summary>
        public NudgeWildResult normalSpinResult = new NudgeWildResult();
        public List<NudgeWildResult> freeSpinResult = new List<NudgeWildResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

        public StartSpin_Ans_NudgeWild()
        {
            // Only the two counters are set here; the nested result, list and user info already
            // come fresh from their field initialisers.
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        /// <summary>
        /// Static, so every instance reports the same identifier through GetMessageId.
        /// </summary>
        public static uint msgid_ = 0x577c6f5f;

        public string GetMessageName()
        {
            return msgname_;
        }

        public static string msgname_ = "SlotMachine::StartSpin_Ans_NudgeWild";

        public void Init()
        {
            seqKey = 0;
            errorcode = 0;

        }
        /// <summary>
        /// Unlike Init, this also empties the nested values, so a reused instance does not carry
        /// old free spin results into the next LoadJSON, which only appends.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            freeSpinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_NudgeWild();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection json = new System.Net.Json.JsonCollection();
            // When any nested SaveJSON fails, the half-built collection is discarded and the
            // literal text "{}" is returned instead.
            if (!SaveJSON(json))
            {
                return "{}";
            }

            return json.ToString();
        }

        /// <summary>
        /// Entries go straight into the caller's collection, so after a false result Json_root
        /// already holds seqKey, errorcode and any nested values written before the failing one.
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

            // Each free spin result becomes one collection in the array, in list order; an empty
            // list still writes an empty array under "freeSpinResult".
            System.Net.Json.JsonArray j_freeSpinResult = new System.Net.Json.JsonArray();
            for (int i = 0; i < freeSpinResult.Count; ++i)
            {
                System.Net.Json.JsonCollection j_elem = new System.Net.Json.JsonCollection();
                if (!freeSpinResult[i].SaveJSON(j_elem))
                {
                    return false;
                }
                j_freeSpinResult.Add(j_elem);
            }
            Json_root.Add("freeSpinResult", j_freeSpinResult);

            System.Net.Json.JsonCollection j_userinfo = new System.Net.Json.JsonCollection();
            if (!userinfo.SaveJSON(j_userinfo))
            {
                return false;
            }
            Json_root.Add("userinfo", j_userinfo);

            return true;
        }

        /// <summary>
        /// Returns false only when parsing yields no value; otherwise the collection overload
        /// decides the result.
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
            // seqKey and errorcode are required: if either cannot be read, the load fails before
            // any nested value is touched.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // The normal result is optional; when it is absent, normalSpinResult keeps whatever it
            // already held.
            if ((System.Net.Json.JsonCollection)Json_root["normalSpinResult"] != null)
            {
                if (!normalSpinResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["normalSpinResult"]))
                {
                    return false;
                }
            }

            // A missing array leaves the list as it is; elements are appended after any already
            // held, and a failing element ends the load with the earlier ones already added.
            System.Net.Json.JsonArray j_freeSpinResult = Json_root.getArray("freeSpinResult");
            if (j_freeSpinResult != null)
            {
                int count = j_freeSpinResult.Count;
                for (int i = 0; i < count; ++i)
                {
                    NudgeWildResult elem = new NudgeWildResult();
                    if (!elem.LoadJSON((System.Net.Json.JsonCollection)j_freeSpinResult[i]))
                    {
                        return false;
                    }
                    freeSpinResult.Add(elem);
                }
            }
            // userinfo is optional in the same way, changed only through its own LoadJSON when the
            // entry is present.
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
