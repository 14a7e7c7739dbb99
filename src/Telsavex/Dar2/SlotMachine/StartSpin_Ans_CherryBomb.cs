/*
 * Holds the answer to a CherryBomb spin and moves it to and from JSON: a sequence key, an error
 * code, one normal-spin result, a list of free-spin results and player info. SaveJSON writes the
 * scalars first, then has each nested part fill a fresh child collection. LoadJSON reads the same
 * keys and hands each nested part to its own LoadJSON. Either one stops at the first part that
 * reports failure.
 */
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_CherryBomb: IDarMsg
    {
        public static uint msgid_ = 3850411151;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_CherryBomb";
        public uint seqKey;
        public uint errorcode;
        public CherryBombResult normalSpinResult = new CherryBombResult();
        public List<CherryBombResult> freeSpinResult = new List<CherryBombResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_CherryBomb()
        {
            Init();
        }
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Resets only the two scalars. The nested result, list and user info keep their contents,
        /// so Clear is the full reset.
        /// </summary>
        public void Init()
        {
            seqKey = default(uint);
            errorcode = default(uint);
        }
        /// <summary>
        /// Empties the nested objects in place rather than replacing them, so outside references to
        /// normalSpinResult, freeSpinResult or userinfo stay tied to this message.
        /// </summary>
        public void Clear()
        {
            seqKey = default(uint);
            errorcode = default(uint);
            normalSpinResult.Clear();
            freeSpinResult.Clear();
            userinfo.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_CherryBomb();
        }
        /// <summary>
        /// If SaveJSON fails partway, the partly filled collection is dropped and the literal {} is
        /// returned.
        /// </summary>
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            {
                JsonCollection __Json_root__normalSpinResult = new JsonCollection();
                if (!normalSpinResult.SaveJSON(__Json_root__normalSpinResult))
                {
                    return false;
                }
                Json_root.Add("normalSpinResult", __Json_root__normalSpinResult);
            }
            {
                // Writes one JSON object per list entry, in list order. Two results give an array
                // of two objects, and an empty list gives an empty array.
                JsonArray __Json_root__freeSpinResult = new JsonArray();
                for (int ___n = 0; ___n < freeSpinResult.Count; ++___n)
                {
                    JsonCollection __Json_root__freeSpinResult_1 = new JsonCollection();
                    if (!freeSpinResult[___n].SaveJSON(__Json_root__freeSpinResult_1))
                    {
                        return false;
                    }
                    __Json_root__freeSpinResult.Add(__Json_root__freeSpinResult_1);
                }
                Json_root.Add("freeSpinResult", __Json_root__freeSpinResult);
            }
            {
                JsonCollection __Json_root__userinfo = new JsonCollection();
                if (!userinfo.SaveJSON(__Json_root__userinfo))
                {
                    return false;
                }
                Json_root.Add("userinfo", __Json_root__userinfo);
            }
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_Object = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)Json_Object;
            // Returns false only when parsing yields null; any other root goes to the collection
            // overload.
            if (Json_Object == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // seqKey and errorcode are required. A missing one returns false at once, and fields
            // read before it stay set.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // Nested parts are optional: if the key gives null, normalSpinResult keeps its current
            // contents and loading goes on.
            if ((Json_root["normalSpinResult"] != null) && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
            {
                return false;
            }
            {
                JsonArray tempvar__0;
                // Entries are appended to the existing list, so a reused message needs Clear
                // first. With three entries where the third fails, two have been added by the time
                // false is returned.
                if ((tempvar__0 = Json_root.getArray("freeSpinResult")) != null)
                {
                    int __targesize = tempvar__0.Count;
                    for (int i = 0; i < __targesize; ++i)
                    {
                        CherryBombResult __CherryBombResult_temp = new CherryBombResult();
                        if (!__CherryBombResult_temp.LoadJSON((JsonCollection)tempvar__0[i]))
                        {
                            return false;
                        }
                        freeSpinResult.Add(__CherryBombResult_temp);
                    }
                }
            }
            if ((Json_root["userinfo"] != null) && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
            {
                return false;
            }
            return true;
        }
    };
}
