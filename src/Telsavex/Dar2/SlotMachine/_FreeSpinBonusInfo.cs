/*
 * Holds four numeric settings of a free-spin bonus and serializes them to a JSON object: a symbol
 * id, a present count, a free-spin count and a prize multiplier. The two ushort fields are written
 * as JSON numbers through an int cast, while the two byte fields are written as decimal strings.
 * LoadJSON reads them in declaration order and returns false at the first missing key.
 */
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _FreeSpinBonusInfo : IDarMsg
    {
        public static uint msgid_ = 3277182409;
        public static string msgname_ = "SlotMachine::_FreeSpinBonusInfo";
        public ushort nSymbolId;
        public byte nPresentCount;
        public ushort nFreeSpinCount;
        public byte nPrizeMultiplier;
        public _FreeSpinBonusInfo()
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
        /// Init and Clear perform identical resets, so either one returns an instance to all-zero
        /// values.
        /// </summary>
        public void Init()
        {
            nSymbolId = 0;
            nPresentCount = 0;
            nFreeSpinCount = 0;
            nPrizeMultiplier = 0;
        }

        public void Clear()
        {
            nSymbolId = 0;
            nPresentCount = 0;
            nFreeSpinCount = 0;
            nPrizeMultiplier = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _FreeSpinBonusInfo();
        }

        public override string ToString()
        {
            JsonCollection Json_Root = new JsonCollection();
            if (SaveJSON(Json_Root) == false)
                return "{}";
            return Json_Root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // Casting to int keeps the whole ushort range, 0 to 65535, inside a signed number.
            Json_root.Add("nSymbolId", (int)nSymbolId);
            Json_root.Add("nPresentCount", nPresentCount.ToString());
            Json_root.Add("nFreeSpinCount", (int)nFreeSpinCount);
            // Byte fields become text, e.g. a multiplier of 5 is written as "5".
            Json_root.Add("nPrizeMultiplier", nPrizeMultiplier.ToString());
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            var Json_Root = (JsonCollection)JsonObject.Parse(strJsonFormat);
            if (Json_Root == null)
                return false;
            return LoadJSON(Json_Root);
        }

        /// <summary>
        /// A missing key returns false with the earlier fields already overwritten, while the later
        /// fields keep their previous values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("nSymbolId", out nSymbolId) == false)
                return false;
            if (Json_root.TryGetValue("nPresentCount", out nPresentCount) == false)
                return false;
            if (Json_root.TryGetValue("nFreeSpinCount", out nFreeSpinCount) == false)
                return false;
            if (Json_root.TryGetValue("nPrizeMultiplier", out nPrizeMultiplier) == false)
                return false;
            return true;
        }
    }
}
