/*
 * Holds one spin answer for this game (counters, a normal Slot100SpinResult, a list of free spin
 * results and user info) and converts it to and from System.Net.Json collections. Saving writes
 * the counters and then each nested part into its own collection. Loading reads the same keys in
 * the same order, with the counters required and the nested parts optional. The list's key is
 * "freespinResult", spelled the same way on save and load. The string form of LoadJSON refuses
 * input whose parsed root is not a collection.
 */
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_Slot100 : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public Slot100SpinResult normalSpinResult = new Slot100SpinResult();
        /// <summary>
        /// Only appended to by LoadJSON and only emptied by Clear.
        /// </summary>
        public List<Slot100SpinResult> freespinResult = new List<Slot100SpinResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

        public StartSpin_Ans_Slot100()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        /// <summary>
        /// Identifier shared by every instance through GetMessageId.
        /// </summary>
        public static uint msgid_ = 0xa3d80fb9;

        public string GetMessageName()
        {
            return msgname_;
        }

        public static string msgname_ = "SlotMachine::StartSpin_Ans_Slot100";

        /// <summary>
        /// Sets only seqKey and errorcode; the nested objects come from the field initialisers.
        /// </summary>
        public void Init()
        {

            seqKey = 0;
            errorcode = 0;


        }
        /// <summary>
        /// Clears the nested result, list and user info as well as the counters, so a reused
        /// instance can be loaded without old free spin entries.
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
            return new StartSpin_Ans_Slot100();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection json = new System.Net.Json.JsonCollection();
            // Any nested save failure turns the output into "{}".
            if (!SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }

        /// <summary>
        /// The caller's collection is filled directly, so a false return leaves it partly written.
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


            // Each free spin result becomes one array element, in order; an empty list still
            // writes an empty array.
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
        /// The as-cast gives null when the parsed root is not a collection, for example a bare
        /// array, and that case returns false before the collection overload is reached.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject Json_root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection JC = Json_root as System.Net.Json.JsonCollection;
            if (JC == null)
            {
                return false;
            }
            return LoadJSON(JC);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // Missing seqKey or errorcode fails the load before any nested value is read.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }

            // Optional; without this entry normalSpinResult keeps its prior contents.
            if ((System.Net.Json.JsonCollection)Json_root["normalSpinResult"] != null)
            {
                if (!normalSpinResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["normalSpinResult"]))
                {
                    return false;
                }
            }

            // An absent array leaves the list unchanged. Elements are appended, and a bad one
            // stops the load with the earlier ones kept.
            System.Net.Json.JsonArray j_freespinResult = Json_root.getArray("freespinResult");
            if (j_freespinResult != null)
            {
                int count = j_freespinResult.Count;
                for (int i = 0; i < count; ++i)
                {
                    Slot100SpinResult elem = new Slot100SpinResult();
                    if (!elem.LoadJSON((System.Net.Json.JsonCollection)j_freespinResult[i]))
                    {
                        return false;
                    }
                    freespinResult.Add(elem);
                }
            }

            // Optional; userinfo changes only when the entry exists and loads.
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
