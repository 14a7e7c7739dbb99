/*
 * Holds the answer to a DiamondClassic spin: a sequence key, an error code, a single normal-spin
 * result and player info, with no free-spin list. SaveJSON and LoadJSON walk these fields in the
 * same order. They hand the two nested objects to those objects' own JSON methods and stop at the
 * first failure.
 */
using System.Net.Json;
namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_DiamondClassic: IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId. It is a public static field rather than a constant, so an
        /// assignment changes it for every instance.
        /// </summary>
        public static uint msgid_ = 996750982;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_DiamondClassic";
        public uint seqKey;
        public uint errorcode;
        public DiamondClassicResult normalSpinResult = new DiamondClassicResult();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_DiamondClassic()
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
        /// Unlike Init, also empties normalSpinResult and userinfo, reusing the objects created by
        /// the field initializers.
        /// </summary>
        public void Clear()
        {
            seqKey = default(uint);
            errorcode = default(uint);
            normalSpinResult.Clear();
            userinfo.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_DiamondClassic();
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
        /// Writes keys in the order seqKey, errorcode, normalSpinResult, userinfo. If a nested part
        /// fails, the root keeps whatever was added before it.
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
            // Both scalar keys must be present; without one, false comes back before any nested
            // part is read.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // A null entry for either nested key leaves that object as it was rather than failing
            // the load.
            if ((Json_root["normalSpinResult"] != null) && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
            {
                return false;
            }
            if ((Json_root["userinfo"] != null) && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
            {
                return false;
            }
            return true;
        }
    };
}
