/*
 * Represents one spin's answer for this game: counters, a normal PiggyBlastSpinResult, a list of
 * free spin results and user info. It serialises to and deserialises from System.Net.Json
 * collections. SaveJSON fills a caller-supplied collection in a fixed order, letting each nested
 * object write itself. LoadJSON mirrors that order and stops at the first failing part. The list
 * is stored under the key "freespinResult", with a lower-case s, both when saving and when
 * loading, so data keyed "freeSpinResult" would leave the list untouched.
 */
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_PiggyBlast : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public PiggyBlastSpinResult normalSpinResult = new PiggyBlastSpinResult();
        /// <summary>
        /// LoadJSON only appends to this list; Clear is what empties it.
        /// </summary>
        public List<PiggyBlastSpinResult> freespinResult = new List<PiggyBlastSpinResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

        public StartSpin_Ans_PiggyBlast()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        /// <summary>
        /// Identifier returned by GetMessageId; static, so it is the same for all instances of this
        /// type.
        /// </summary>
        public static uint msgid_ = 0xd63c9274;

        public string GetMessageName()
        {
            return msgname_;
        }

        public static string msgname_ = "SlotMachine::StartSpin_Ans_PiggyBlast";

        /// <summary>
        /// Resets the two counters; the nested objects are created by the field initialisers and
        /// not touched here.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }
        
        /// <summary>
        /// Goes further than Init by also clearing the normal result, the free spin list and the
        /// user info.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            freespinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_PiggyBlast();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection json = new System.Net.Json.JsonCollection();
            // If saving any nested part fails, the output is just "{}".
            if (!SaveJSON(json))
            {
                return "{}";
            }

            return json.ToString();
        }

        /// <summary>
        /// Works on the caller's collection directly, so a false return can leave it holding
        /// seqKey, errorcode and any nested values added before the failure.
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

            // One collection per free spin result, kept in list order; zero results still produce
            // an empty array.
            System.Net.Json.JsonArray j_freespinResult = new System.Net.Json.JsonArray();
            for (int i = 0; i < freespinResult.Count; ++i)
            {
                System.Net.Json.JsonCollection j_elem = new System.Net.Json.JsonCollection();
                if (!freespinResult[i].SaveJSON(j_elem))
                {
                    return false;
                }
                j_freespinResult.Add(j_elem);
            }
            Json_root.Add("freespinResult", j_freespinResult);

            System.Net.Json.JsonCollection j_userinfo = new System.Net.Json.JsonCollection();
            if (!userinfo.SaveJSON(j_userinfo))
            {
                return false;
            }
            Json_root.Add("userinfo", j_userinfo);

            return true;
        }

        /// <summary>
        /// Only a null parse result is rejected here; everything else is decided by the collection
        /// overload.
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
            // Both counters are mandatory, so a missing one fails the load before anything nested
            // is read.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // Optional entry: if it is absent, normalSpinResult is not changed.
            if ((System.Net.Json.JsonCollection)Json_root["normalSpinResult"] != null)
            {
                if (!normalSpinResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["normalSpinResult"]))
                {
                    return false;
                }
            }

            // The key is read with the same spelling it is saved under. New elements follow any
            // already in the list, and a bad element ends the load part-way.
            System.Net.Json.JsonArray j_freespinResult = Json_root.getArray("freespinResult");
            if (j_freespinResult != null)
            {
                int count = j_freespinResult.Count;
                for (int i = 0; i < count; ++i)
                {
                    PiggyBlastSpinResult elem = new PiggyBlastSpinResult();
                    if (!elem.LoadJSON((System.Net.Json.JsonCollection)j_freespinResult[i]))
                    {
                        return false;
                    }
                    freespinResult.Add(elem);
                }
            }
            // Optional; userinfo is only updated through its own LoadJSON when the entry exists.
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
