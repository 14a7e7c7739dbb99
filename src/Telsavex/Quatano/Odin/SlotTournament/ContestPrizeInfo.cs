/*
 * Holds one prize-split setting: a player-count value, a winner range given by winnerMin and
 * winnerMax, and a float prizeRatio. Init and Clear zero all four fields. SaveJSON writes them as
 * native JSON numbers, since none is a long and so none goes through the string conversion the
 * long fields use elsewhere. LoadJSON requires all four keys in that order. Nothing here checks
 * that winnerMin is at most winnerMax or bounds prizeRatio.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class ContestPrizeInfo : IDarMsg {

        // Constructor
        public ContestPrizeInfo() { Init(); }

        public int maxPlayerCnt;
        public int winnerMin;
        public int winnerMax;
        /// <summary>
        /// A float keeps about seven significant digits, so a ratio such as 0.123456789 is held as
        /// roughly 0.1234568 before it is ever serialized.
        /// </summary>
        public float prizeRatio;

        // Message related Function
        public static uint msgid_ = 61878528;
        public static string msgname_ = "Odin::SlotTournament::ContestPrizeInfo";

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init() {
            maxPlayerCnt = 0;
            winnerMin = 0;
            winnerMax = 0;
            prizeRatio = 0;
        }

        public void Clear() {
            maxPlayerCnt = 0;
            winnerMin = 0;
            winnerMax = 0;
            prizeRatio = 0;
        }

        public IDarMsg NewInstance() {
            return new ContestPrizeInfo();
        }

        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add("maxPlayerCnt", this.maxPlayerCnt);
			Json_root.Add("winnerMin", this.winnerMin);
			Json_root.Add("winnerMax", this.winnerMax);
			Json_root.Add("prizeRatio", this.prizeRatio);

            return true;
        }

        public bool LoadJSON(string strJsonFormat) {
            JsonObject jo = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = jo as JsonCollection;
            if (jo == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Keys are read in order. A missing winnerMax returns false after maxPlayerCnt and
        /// winnerMin have already been overwritten.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root.TryGetValue("maxPlayerCnt", out this.maxPlayerCnt) == false)
                return false;
            if (Json_root.TryGetValue("winnerMin", out this.winnerMin) == false)
                return false;
            if (Json_root.TryGetValue("winnerMax", out this.winnerMax) == false)
                return false;
            if (Json_root.TryGetValue("prizeRatio", out this.prizeRatio) == false)
                return false;

            return true;
        }
    }
}
