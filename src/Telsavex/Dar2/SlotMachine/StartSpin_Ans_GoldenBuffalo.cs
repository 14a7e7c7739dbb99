/*
 * Carries the answer to a GoldenBuffalo spin and converts it to and from JSON: a sequence key, an
 * error code, the normal-spin result, a list of free-spin results, a list of GoldPos entries and
 * player info. Both lists are written as JSON arrays of objects and rebuilt element by element on
 * load, each element using its own SaveJSON or LoadJSON. Only seqKey and errorcode are required,
 * and missing nested keys are skipped. Any failing part ends the operation with false.
 */
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_GoldenBuffalo: IDarMsg
    {
        public static uint msgid_ = 1727748506;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_GoldenBuffalo";
        public uint seqKey;
        public uint errorcode;
        public GoldenBuffaloResult normalSpinResult = new GoldenBuffaloResult();
        public List<GoldenBuffaloResult> freeSpinResult = new List<GoldenBuffaloResult>();
        /// <summary>
        /// Serialized under the key lstAbsoluteGoldCellInfo, one object per GoldPos, after
        /// freeSpinResult.
        /// </summary>
        public List<GoldPos> lstAbsoluteGoldCellInfo = new List<GoldPos>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_GoldenBuffalo()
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
        /// Zeroes the two scalars. The two lists start empty from their initializers.
        /// </summary>
        public void Init()
        {
            seqKey = default(uint);
            errorcode = default(uint);
        }
        /// <summary>
        /// Also empties lstAbsoluteGoldCellInfo, which Init leaves untouched.
        /// </summary>
        public void Clear()
        {
            seqKey = default(uint);
            errorcode = default(uint);
            normalSpinResult.Clear();
            freeSpinResult.Clear();
            lstAbsoluteGoldCellInfo.Clear();
            userinfo.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_GoldenBuffalo();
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
        /// Writes six keys in a fixed order and stops with false at the first nested part that
        /// fails.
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
                // Follows the same pattern as freeSpinResult: three GoldPos entries give an array
                // of three objects, and with none the array is still written, empty.
                JsonArray __Json_root__lstAbsoluteGoldCellInfo = new JsonArray();
                for (int ___n = 0; ___n < lstAbsoluteGoldCellInfo.Count; ++___n)
                {
                    JsonCollection __Json_root__lstAbsoluteGoldCellInfo_1 = new JsonCollection();
                    if (!lstAbsoluteGoldCellInfo[___n].SaveJSON(__Json_root__lstAbsoluteGoldCellInfo_1))
                    {
                        return false;
                    }
                    __Json_root__lstAbsoluteGoldCellInfo.Add(__Json_root__lstAbsoluteGoldCellInfo_1);
                }
                Json_root.Add("lstAbsoluteGoldCellInfo", __Json_root__lstAbsoluteGoldCellInfo);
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
            // Null from the parser is the only case rejected here; anything else goes to the
            // overload below.
            if (Json_Object == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // A missing seqKey ends the load before any other field changes.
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
                // Results are appended after whatever freeSpinResult already holds, so a fresh or
                // cleared instance avoids duplicates.
                if ((tempvar__0 = Json_root.getArray("freeSpinResult")) != null)
                {
                    int __targesize = tempvar__0.Count;
                    for (int i = 0; i < __targesize; ++i)
                    {
                        GoldenBuffaloResult __GoldenBuffaloResult_temp = new GoldenBuffaloResult();
                        if (!__GoldenBuffaloResult_temp.LoadJSON((JsonCollection)tempvar__0[i]))
                        {
                            return false;
                        }
                        freeSpinResult.Add(__GoldenBuffaloResult_temp);
                    }
                }
            }
            {
                JsonArray tempvar__1;
                // Rebuilt like freeSpinResult, but only after it. If a free-spin entry fails, no
                // GoldPos is read, and if a GoldPos fails, all free-spin results stay added.
                if ((tempvar__1 = Json_root.getArray("lstAbsoluteGoldCellInfo")) != null)
                {
                    int __targesize = tempvar__1.Count;
                    for (int i = 0; i < __targesize; ++i)
                    {
                        GoldPos __GoldPos_temp = new GoldPos();
                        if (!__GoldPos_temp.LoadJSON((JsonCollection)tempvar__1[i]))
                        {
                            return false;
                        }
                        lstAbsoluteGoldCellInfo.Add(__GoldPos_temp);
                    }
                }
            }
            // Reached only when both arrays were loaded fully or were absent.
            if ((Json_root["userinfo"] != null) && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
            {
                return false;
            }
            return true;
        }
    };
}
