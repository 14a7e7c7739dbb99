/*
 * Represents the answer to a FortunePotDeluxe spin and serializes it to and from JSON: a sequence
 * key, an error code, the normal-spin result, a list of free-spin results and player info. Save
 * and load visit the fields in the same order, and each nested result handles its own JSON. The
 * first part that reports failure ends the operation with false, without undoing what was already
 * written or read.
 */
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_FortunePotDeluxe: IDarMsg
    {
        /// <summary>
        /// Public and static but not readonly, so any assignment changes what GetMessageId returns
        /// everywhere.
        /// </summary>
        public static uint msgid_ = 2047582529;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_FortunePotDeluxe";
        public uint seqKey;
        public uint errorcode;
        public FortunePotDeluxeResult normalSpinResult = new FortunePotDeluxeResult();
        public List<FortunePotDeluxeResult> freeSpinResult = new List<FortunePotDeluxeResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        /// <summary>
        /// The nested members already exist from their initializers, so the constructor only zeroes
        /// the scalars through Init.
        /// </summary>
        public StartSpin_Ans_FortunePotDeluxe()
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
        public void Init()
        {
            seqKey = default(uint);
            errorcode = default(uint);
        }
        /// <summary>
        /// Clears nested parts in place, so the same result, list and user-info objects are kept
        /// across uses.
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
            return new StartSpin_Ans_FortunePotDeluxe();
        }
        /// <summary>
        /// Gives a text form of the message. A failed save yields {} rather than a partial object.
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
                // The array is added to the root only after all entries have saved. With zero
                // entries it is written empty.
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
            if (Json_Object == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // seqKey and then errorcode must both be present before any nested part is considered.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            if ((Json_root["normalSpinResult"] != null) && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
            {
                return false;
            }
            {
                JsonArray tempvar__0;
                // The list is extended, not rebuilt: two results already held plus three loaded
                // gives five, so a reused instance should be cleared first.
                if ((tempvar__0 = Json_root.getArray("freeSpinResult")) != null)
                {
                    int __targesize = tempvar__0.Count;
                    for (int i = 0; i < __targesize; ++i)
                    {
                        FortunePotDeluxeResult __FortunePotDeluxeResult_temp = new FortunePotDeluxeResult();
                        if (!__FortunePotDeluxeResult_temp.LoadJSON((JsonCollection)tempvar__0[i]))
                        {
                            return false;
                        }
                        freeSpinResult.Add(__FortunePotDeluxeResult_temp);
                    }
                }
            }
            // If the userinfo entry is null, userinfo keeps its prior values and the load still
            // succeeds.
            if ((Json_root["userinfo"] != null) && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
            {
                return false;
            }
            return true;
        }
    };
}
