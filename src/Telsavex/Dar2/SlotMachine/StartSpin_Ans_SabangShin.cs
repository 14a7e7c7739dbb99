/*
 * Carries one spin answer: the counters, a normal SabangShinResult, free spin results, bonus mode
 * spin results and user info. It serialises to and from System.Net.Json collections. SaveJSON
 * writes the counters, then lets each nested result write into a fresh collection, with the two
 * lists as arrays in list order. LoadJSON reads the keys in the same order, requires only the two
 * counters, and treats the normal result, both arrays and user info as optional. ToString and the
 * string LoadJSON wrap these two methods.
 */
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_SabangShin : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public SabangShinResult normalSpinResult = new SabangShinResult();
        /// <summary>
        /// Both result lists share the element type SabangShinResult but are stored under different
        /// keys, "freeSpinResult" and "bonusModeSpinResult".
        /// </summary>
        public List<SabangShinResult> freeSpinResult = new List<SabangShinResult>();
        public List<SabangShinResult> bonusModeSpinResult = new List<SabangShinResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

        public StartSpin_Ans_SabangShin()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        /// <summary>
        /// Static identifier that GetMessageId reports for all instances.
        /// </summary>
        public static uint msgid_ = 0xb12912b8;

        public string GetMessageName()
        {
            return msgname_;
        }

        public static string msgname_ = "SlotMachine::StartSpin_Ans_SabangShin";

        /// <summary>
        /// Only the counters are reset; the nested values keep whatever they hold.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;

        }
        /// <summary>
        /// Also clears the nested result and both lists, which matters because LoadJSON appends to
        /// the lists rather than replacing them.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();

            freeSpinResult.Clear();
            bonusModeSpinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_SabangShin();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection json = new System.Net.Json.JsonCollection();
            // A failure in any nested save is reported as "{}" instead of a partial document.
            if (!SaveJSON(json))
            {
                return "{}";
            }

            return json.ToString();
        }

        /// <summary>
        /// Fills the caller's collection in place; on a false return, entries written before the
        /// failing part remain there.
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

            // One collection per element, in list order; an empty list gives an empty array.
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

            // Serialised exactly like the free spin list, under its own key.
            System.Net.Json.JsonArray j_bonusModeSpinResult = new System.Net.Json.JsonArray();
            for (int i = 0; i < bonusModeSpinResult.Count; ++i)
            {
                System.Net.Json.JsonCollection j_elem = new System.Net.Json.JsonCollection();
                if (!bonusModeSpinResult[i].SaveJSON(j_elem))
                {
                    return false;
                }
                j_bonusModeSpinResult.Add(j_elem);
            }
            Json_root.Add("bonusModeSpinResult", j_bonusModeSpinResult);

            System.Net.Json.JsonCollection j_userinfo = new System.Net.Json.JsonCollection();
            if (!userinfo.SaveJSON(j_userinfo))
            {
                return false;
            }
            Json_root.Add("userinfo", j_userinfo);


            return true;
        }

        /// <summary>
        /// Rejects only a null parse result and otherwise defers to the collection overload.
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
            // The counters are mandatory; without them nothing else is loaded.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // Optional; an absent entry leaves normalSpinResult untouched.
            if ((System.Net.Json.JsonCollection)Json_root["normalSpinResult"] != null)
            {
                if (!normalSpinResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["normalSpinResult"]))
                {
                    return false;
                }
            }

            // A missing array keeps the list as it is. Loaded elements are appended, and the first
            // failing element ends the load with the earlier ones already added.
            System.Net.Json.JsonArray j_freeSpinResult = Json_root.getArray("freeSpinResult");
            if (j_freeSpinResult != null)
            {
                int count = j_freeSpinResult.Count;
                for (int i = 0; i < count; ++i)
                {
                    SabangShinResult elem = new SabangShinResult();
                    if (!elem.LoadJSON((System.Net.Json.JsonCollection)j_freeSpinResult[i]))
                    {
                        return false;
                    }
                    freeSpinResult.Add(elem);
                }
            }

            // Same handling as the free spin array, but into bonusModeSpinResult.
            System.Net.Json.JsonArray j_bonusModeSpinResult = Json_root.getArray("bonusModeSpinResult");
            if (j_bonusModeSpinResult != null)
            {
                int count = j_bonusModeSpinResult.Count;
                for (int i = 0; i < count; ++i)
                {
                    SabangShinResult elem = new SabangShinResult();
                    if (!elem.LoadJSON((System.Net.Json.JsonCollection)j_bonusModeSpinResult[i]))
                    {
                        return false;
                    }
                    bonusModeSpinResult.Add(elem);
                }
            }

            // User info is optional and only overwritten via its own LoadJSON when present.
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
