/*
 * Holds a spin outcome (sequence key, error code, one normal PhoenixResult, a list of free spin
 * PhoenixResults and user info) and moves it to and from JSON via System.Net.Json. Saving walks
 * the fields in a fixed order: counters, normal result, free spin array, then user info. Each
 * nested object writes itself into a collection supplied here. Loading walks the same keys in the
 * same order, with the two counters required and the nested entries optional. ToString and the
 * string LoadJSON are thin wrappers around the collection-based SaveJSON and LoadJSON.
 */
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_Phoenix : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public PhoenixResult normalSpinResult = new PhoenixResult();
        /// <summary>
        /// Starts empty; it grows only through LoadJSON, which appends, and is emptied only by
        /// Clear.
        /// </summary>
        public List<PhoenixResult> freeSpinResult = new List<PhoenixResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

        public StartSpin_Ans_Phoenix()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        /// <summary>
        /// Shared, per-type identifier that GetMessageId returns for every instance.
        /// </summary>
        public static uint msgid_ = 0xbea6417d;

        public string GetMessageName()
        {
            return msgname_;
        }

        public static string msgname_ = "SlotMachine::StartSpin_Ans_Phoenix";

        /// <summary>
        /// Zeroes just the counters, leaving the nested objects untouched.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;

        }
        /// <summary>
        /// Resets the nested values as well as the counters, which makes the instance ready for
        /// another LoadJSON without leftover free spin entries.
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
            return new StartSpin_Ans_Phoenix();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection json = new System.Net.Json.JsonCollection();
            // A failed save produces "{}" rather than a partial document.
            if (!SaveJSON(json))
            {
                return "{}";
            }

            return json.ToString();
        }

        /// <summary>
        /// Writes into the collection passed in; if a nested save returns false, the entries
        /// already added stay in it.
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

            // An empty free spin list serialises as an empty array rather than being left out.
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
        /// Fails only when the text parses to no value; after that, the collection overload's
        /// result is returned.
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
            // A payload lacking seqKey or errorcode is rejected at once, with no nested value
            // loaded.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // The normal result is optional: without it, the current normalSpinResult is left as
            // is.
            if ((System.Net.Json.JsonCollection)Json_root["normalSpinResult"] != null)
            {
                if (!normalSpinResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["normalSpinResult"]))
                {
                    return false;
                }
            }

            // Elements are added after existing entries. If one of them fails to load, the method
            // returns false with the preceding elements already in the list.
            System.Net.Json.JsonArray j_freeSpinResult = Json_root.getArray("freeSpinResult");
            if (j_freeSpinResult != null)
            {
                int count = j_freeSpinResult.Count;
                for (int i = 0; i < count; ++i)
                {
                    PhoenixResult elem = new PhoenixResult();
                    if (!elem.LoadJSON((System.Net.Json.JsonCollection)j_freeSpinResult[i]))
                    {
                        return false;
                    }
                    freeSpinResult.Add(elem);
                }
            }
            // User info, if present, is loaded into the existing userinfo object; otherwise that
            // object is unchanged.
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
