/*
 * Records per-game statistics for a game id string: a net profit amount; counts of games, wins,
 * losses, best streak and three kinds of trigger; and two largest-amount records. The data moves
 * through one flat JSON collection whose keys repeat the field names. SaveJSON writes all eleven
 * and LoadJSON requires all eleven in the same order. Init and Clear are identical resets, so a
 * cleared instance serialises the same as a new one.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
    public class SlotGameInfo : IDarMsg {
        public static uint msgid_ = 3144179747;
        public static string msgname_ = "Odin::UserManager::SlotGameInfo";
        public string gameId;
        /// <summary>
        /// Signed 64-bit, so a negative total can be held. This field and the two largest-amount
        /// fields are the long values that are saved as text.
        /// </summary>
        public long netProfitMoney;
        /// <summary>
        /// Nothing in this class ties gameCount to winCount plus loseCount; each counter is stored
        /// exactly as given.
        /// </summary>
        public int gameCount;
        public int winCount;
        public int loseCount;
        public int maxWinStreak;
        public int bonusGameTriggerCount;
        public int freeSpinTriggerCount;
        public int jackpotTriggerCount;
        public long biggestWonMoney;
        public long biggestJackpotMoney;
        public SlotGameInfo() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public void Init() {
            gameId = string.Empty;
            netProfitMoney = (long)0;
            gameCount = (int)0;
            winCount = (int)0;
            loseCount = (int)0;
            maxWinStreak = (int)0;
            bonusGameTriggerCount = (int)0;
            freeSpinTriggerCount = (int)0;
            jackpotTriggerCount = (int)0;
            biggestWonMoney = (long)0;
            biggestJackpotMoney = (long)0;
        }
        public void Clear() {
            gameId = string.Empty;
            netProfitMoney = (long)0;
            gameCount = (int)0;
            winCount = (int)0;
            loseCount = (int)0;
            maxWinStreak = (int)0;
            bonusGameTriggerCount = (int)0;
            freeSpinTriggerCount = (int)0;
            jackpotTriggerCount = (int)0;
            biggestWonMoney = (long)0;
            biggestJackpotMoney = (long)0;
        }
        /// <summary>
        /// Gives a fresh, fully reset instance and copies none of this one's statistics.
        /// </summary>
        public IDarMsg NewInstance() {
            SlotGameInfo tmp = new SlotGameInfo();
            return tmp;
        }
        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root)) {
                return "{}";
            }
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root) {
            Json_root.Add("gameId", gameId);
            // The three long fields become strings (5000 is stored as "5000"), while every int
            // counter stays a JSON number.
            Json_root.Add("netProfitMoney", netProfitMoney.ToString());
            Json_root.Add("gameCount", gameCount);
            Json_root.Add("winCount", winCount);
            Json_root.Add("loseCount", loseCount);
            Json_root.Add("maxWinStreak", maxWinStreak);
            Json_root.Add("bonusGameTriggerCount", bonusGameTriggerCount);
            Json_root.Add("freeSpinTriggerCount", freeSpinTriggerCount);
            Json_root.Add("jackpotTriggerCount", jackpotTriggerCount);
            Json_root.Add("biggestWonMoney", biggestWonMoney.ToString());
            Json_root.Add("biggestJackpotMoney", biggestJackpotMoney.ToString());
            return true;
        }

        public bool LoadJSON(string strJsonFormat) {
            JsonObject tmp = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)tmp;
            if (tmp == null) {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Returns false at the first missing key. Because fields are written as they are read, a
        /// failure part-way through, say at winCount, leaves gameId, netProfitMoney and gameCount
        /// loaded, winCount assigned by the failed call, and the remaining fields unchanged.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (!Json_root.TryGetValue("gameId", out gameId)) {
                return false;
            }
            if (!Json_root.TryGetValue("netProfitMoney", out netProfitMoney)) {
                return false;
            }
            if (!Json_root.TryGetValue("gameCount", out gameCount)) {
                return false;
            }
            if (!Json_root.TryGetValue("winCount", out winCount)) {
                return false;
            }
            if (!Json_root.TryGetValue("loseCount", out loseCount)) {
                return false;
            }
            if (!Json_root.TryGetValue("maxWinStreak", out maxWinStreak)) {
                return false;
            }
            if (!Json_root.TryGetValue("bonusGameTriggerCount", out bonusGameTriggerCount)) {
                return false;
            }
            if (!Json_root.TryGetValue("freeSpinTriggerCount", out freeSpinTriggerCount)) {
                return false;
            }
            if (!Json_root.TryGetValue("jackpotTriggerCount", out jackpotTriggerCount)) {
                return false;
            }
            if (!Json_root.TryGetValue("biggestWonMoney", out biggestWonMoney)) {
                return false;
            }
            if (!Json_root.TryGetValue("biggestJackpotMoney", out biggestJackpotMoney)) {
                return false;
            }
            return true;
        }

    }
}
