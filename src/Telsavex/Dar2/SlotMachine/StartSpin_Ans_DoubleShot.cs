/*
 * Holds the answer to a DoubleShot spin and converts it to and from JSON: a sequence key, an error
 * code, a bonus multiplier, one normal-spin result and player info. The multiplier is handled like
 * the other scalars: SaveJSON writes it, Init and Clear reset it, and LoadJSON requires it. The
 * two nested objects serialize through their own methods.
 */
using System.Net.Json;
namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_DoubleShot: IDarMsg
    {
        public static uint msgid_ = 3317075058;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_DoubleShot";
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// Held as ushort, so it ranges from 0 to 65535 and starts at 0.
        /// </summary>
        public ushort nBonusMultiplier;
        public DoubleShotResult normalSpinResult = new DoubleShotResult();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_DoubleShot()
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
        /// Sets the three scalars to zero. Nested objects are left alone here and emptied only by
        /// Clear.
        /// </summary>
        public void Init()
        {
            seqKey = default(uint);
            errorcode = default(uint);
            nBonusMultiplier = default(ushort);
        }
        public void Clear()
        {
            seqKey = default(uint);
            errorcode = default(uint);
            nBonusMultiplier = default(ushort);
            normalSpinResult.Clear();
            userinfo.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_DoubleShot();
        }
        /// <summary>
        /// Falls back to {} when SaveJSON reports failure, so the text never shows a half-written
        /// message.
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
            Json_root.Add("nBonusMultiplier", nBonusMultiplier);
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
            // Only a null parse result turns into false here; otherwise the root is passed to the
            // collection overload below.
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
            // nBonusMultiplier is required, like seqKey and errorcode. If seqKey 5 and errorcode 0
            // are present but the multiplier is not, those two are already stored when false is
            // returned.
            if (!Json_root.TryGetValue("nBonusMultiplier", out nBonusMultiplier))
            {
                return false;
            }
            // A missing nested entry is skipped, but a present one that fails to load aborts the
            // whole load.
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
