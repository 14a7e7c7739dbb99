/*
 * Holds the answer to a FrankenStein spin and converts it to and from JSON: a sequence key, an
 * error code, a free-spin multiplier, the normal-spin result, a list of free-spin results and
 * player info. The multiplier sits between the normal and free-spin results in both SaveJSON and
 * LoadJSON. Unlike the nested parts, it is required on load. Either direction stops with false at
 * the first failing part.
 */
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_FrankenStein: IDarMsg
    {
        public static uint msgid_ = 2777094823;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_FrankenStein";
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// A signed int, zero by default; both Init and Clear reset it.
        /// </summary>
        public int freespinMultiplier;
        public FrankenSteinResult normalSpinResult = new FrankenSteinResult();
        public List<FrankenSteinResult> freeSpinResult = new List<FrankenSteinResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_FrankenStein()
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
            freespinMultiplier = default(int);
        }
        /// <summary>
        /// Resets freespinMultiplier along with the other scalars and empties the nested parts in
        /// place.
        /// </summary>
        public void Clear()
        {
            seqKey = default(uint);
            errorcode = default(uint);
            normalSpinResult.Clear();
            freespinMultiplier = default(int);
            freeSpinResult.Clear();
            userinfo.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_FrankenStein();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Output key order is seqKey, errorcode, normalSpinResult, freespinMultiplier,
        /// freeSpinResult, userinfo.
        /// </summary>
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
            // Written after normalSpinResult, so if the normal result fails to save, the
            // multiplier is never added.
            Json_root.Add("freespinMultiplier", freespinMultiplier);
            {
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
            // Checked only after normalSpinResult, so a document without freespinMultiplier
            // returns false with normalSpinResult already loaded. A missing multiplier is fatal,
            // whereas a missing normalSpinResult is not.
            if (!Json_root.TryGetValue("freespinMultiplier", out freespinMultiplier))
            {
                return false;
            }
            {
                JsonArray tempvar__0;
                // New results go after existing ones, so load into a cleared or fresh instance.
                // Each array element must be a JSON object for the cast to succeed.
                if ((tempvar__0 = Json_root.getArray("freeSpinResult")) != null)
                {
                    int __targesize = tempvar__0.Count;
                    for (int i = 0; i < __targesize; ++i)
                    {
                        FrankenSteinResult __FrankenSteinResult_temp = new FrankenSteinResult();
                        if (!__FrankenSteinResult_temp.LoadJSON((JsonCollection)tempvar__0[i]))
                        {
                            return false;
                        }
                        freeSpinResult.Add(__FrankenSteinResult_temp);
                    }
                }
            }
            // The last step, reached only when every earlier field has loaded.
            if ((Json_root["userinfo"] != null) && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
            {
                return false;
            }
            return true;
        }
    };
}
