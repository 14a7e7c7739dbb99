/*
 * Describes one slot tournament contest (entry cost, player counts, level range, prize pools,
 * dates and the sub-game ids it covers) and converts it to and from a JsonCollection. The
 * constructor calls Init, which, like Clear, zeroes the scalars, empties gamename and empties the
 * subgameId list in place. SaveJSON emits every field and turns the list into a JsonArray of
 * strings. LoadJSON reads the fields back, with every scalar key required and the list optional.
 * ContestListResult and ContestResultNoti nest this type and call its SaveJSON and LoadJSON for
 * each contest.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class ContestInfo : IDarMsg {

        // Constructor
        public ContestInfo() { Init(); }

        public long gameUid;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so Init can
        /// call Clear on it. Init and Clear empty this same list instead of replacing it, so any
        /// outside reference to it stays attached.
        /// </summary>
        public List<string> subgameId = new List<string>();
        public long entryCost;
        public int state;
        public int curPlayerCnt;
        public int maxPlayerCnt;
        public long startDate;
        public long endDate;
        public long minPrizePool;
        public long totalPrizePool;
        public int minLevel;
        public int maxLevel;
        public string gamename;
        public long startCredits;
        public long minPlayPayout;
        public int scoreDivider;
        public long currentContestPrizePool;
        public int tournamentNo;
        public long currentDate;

        // Message related Function
        public static uint msgid_ = 4002586621;
        public static string msgname_ = "Odin::SlotTournament::ContestInfo";

        /// <summary>
        /// Identity is static and shared by all instances.
        /// </summary>
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Resets the scalars and empties the list. For a new instance this matches the state the
        /// initializers already give.
        /// </summary>
        public void Init() {
            gameUid = 0;
            this.subgameId.Clear();
            entryCost = 0;
            state = 0;
            curPlayerCnt = 0;
            maxPlayerCnt = 0;
            startDate = 0;
            endDate = 0;
            minPrizePool = 0;
            totalPrizePool = 0;
            minLevel = 0;
            maxLevel = 0;
            gamename = System.String.Empty;
            startCredits = 0;
            minPlayPayout = 0;
            scoreDivider = 0;
            currentContestPrizePool = 0;
            tournamentNo = 0;
            currentDate = 0;
        }

        public void Clear() {
            gameUid = 0;
            this.subgameId.Clear();
            entryCost = 0;
            state = 0;
            curPlayerCnt = 0;
            maxPlayerCnt = 0;
            startDate = 0;
            endDate = 0;
            minPrizePool = 0;
            totalPrizePool = 0;
            minLevel = 0;
            maxLevel = 0;
            gamename = System.String.Empty;
            startCredits = 0;
            minPlayPayout = 0;
            scoreDivider = 0;
            currentContestPrizePool = 0;
            tournamentNo = 0;
            currentDate = 0;
        }

        /// <summary>
        /// Returns a new default instance with an empty subgameId list. Nothing is copied from this
        /// one.
        /// </summary>
        public IDarMsg NewInstance() {
            return new ContestInfo();
        }

        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// The list becomes a JsonArray in list order. An empty list still writes an empty array,
        /// so "subgameId" is always present in the output. Longs go out as strings and ints as
        /// numbers, for example entryCost 1000 as "1000" and maxPlayerCnt 50 as 50.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add("gameUid", this.gameUid.ToString());
			JsonArray __subgameIdJsonArray = new JsonArray();
			for (int i = 0; i < this.subgameId.Count; ++i) {
				__subgameIdJsonArray.Add(this.subgameId[i]);
			}
			Json_root.Add("subgameId", __subgameIdJsonArray);
			Json_root.Add("entryCost", this.entryCost.ToString());
			Json_root.Add("state", this.state);
			Json_root.Add("curPlayerCnt", this.curPlayerCnt);
			Json_root.Add("maxPlayerCnt", this.maxPlayerCnt);
			Json_root.Add("startDate", this.startDate.ToString());
			Json_root.Add("endDate", this.endDate.ToString());
			Json_root.Add("minPrizePool", this.minPrizePool.ToString());
			Json_root.Add("totalPrizePool", this.totalPrizePool.ToString());
			Json_root.Add("minLevel", this.minLevel);
			Json_root.Add("maxLevel", this.maxLevel);
			Json_root.Add("gamename", this.gamename);
			Json_root.Add("startCredits", this.startCredits.ToString());
			Json_root.Add("minPlayPayout", this.minPlayPayout.ToString());
			Json_root.Add("scoreDivider", this.scoreDivider);
			Json_root.Add("currentContestPrizePool", this.currentContestPrizePool.ToString());
			Json_root.Add("tournamentNo", this.tournamentNo);
			Json_root.Add("currentDate", this.currentDate.ToString());

            return true;
        }

        /// <summary>
        /// Parses the text and delegates to the collection overload, which decides success.
        /// </summary>
        public bool LoadJSON(string strJsonFormat) {
            JsonObject jo = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = jo as JsonCollection;
            if (jo == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Scalar keys are required and checked in declaration order, returning false at the first
        /// one that cannot be read. subgameId is the only optional key and is read between gameUid
        /// and entryCost.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root.TryGetValue("gameUid", out this.gameUid) == false)
                return false;
            // Elements are read only when the entry is non-null and getArray returns an array.
            // Each element is converted with as_String and appended, and the list is not cleared
            // first. For example, a list holding "a" that loads ["b","c"] ends as "a", "b", "c".
            if (Json_root["subgameId"] != null) {
                JsonArray __subgameIdJsonArray = Json_root.getArray("subgameId");
                if (__subgameIdJsonArray != null) {
                    for (int i = 0; i < __subgameIdJsonArray.Count; ++i) {
                        this.subgameId.Add (__subgameIdJsonArray[i].as_String());
                    }
                }
            }
            if (Json_root.TryGetValue("entryCost", out this.entryCost) == false)
                return false;
            if (Json_root.TryGetValue("state", out this.state) == false)
                return false;
            if (Json_root.TryGetValue("curPlayerCnt", out this.curPlayerCnt) == false)
                return false;
            if (Json_root.TryGetValue("maxPlayerCnt", out this.maxPlayerCnt) == false)
                return false;
            if (Json_root.TryGetValue("startDate", out this.startDate) == false)
                return false;
            if (Json_root.TryGetValue("endDate", out this.endDate) == false)
                return false;
            if (Json_root.TryGetValue("minPrizePool", out this.minPrizePool) == false)
                return false;
            if (Json_root.TryGetValue("totalPrizePool", out this.totalPrizePool) == false)
                return false;
            if (Json_root.TryGetValue("minLevel", out this.minLevel) == false)
                return false;
            if (Json_root.TryGetValue("maxLevel", out this.maxLevel) == false)
                return false;
            if (Json_root.TryGetValue("gamename", out this.gamename) == false)
                return false;
            if (Json_root.TryGetValue("startCredits", out this.startCredits) == false)
                return false;
            if (Json_root.TryGetValue("minPlayPayout", out this.minPlayPayout) == false)
                return false;
            if (Json_root.TryGetValue("scoreDivider", out this.scoreDivider) == false)
                return false;
            if (Json_root.TryGetValue("currentContestPrizePool", out this.currentContestPrizePool) == false)
                return false;
            if (Json_root.TryGetValue("tournamentNo", out this.tournamentNo) == false)
                return false;
            if (Json_root.TryGetValue("currentDate", out this.currentDate) == false)
                return false;

            return true;
        }
    }
}
