/*
 * Holds one player's record in a slot tournament contest as a flat set of public fields and
 * converts it to and from a JsonCollection. The constructor calls Init, so a new instance starts
 * with every field at zero, false or an empty string, the same state Clear produces. SaveJSON
 * writes all eighteen fields under keys equal to the field names, and ToString wraps SaveJSON to
 * give JSON text. The two LoadJSON overloads accept either text or an already parsed collection
 * and fill the fields back. ContestResultNoti, ContestUserInfoList and CurrentContestInfo embed
 * this type and call its SaveJSON and LoadJSON for it.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class ContestGameUserInfo : IDarMsg {

        // Constructor
        public ContestGameUserInfo() { Init(); }

        public long gameUid;
        public long uid;
        public int state;
        public int rank;
        public long score;
        public long prizeMoney;
        public long tableUid;
        public long credits;
        public long myPlayPayout;
        public string gamename;
        public string subGameId;
        public long currentContestPrizePool;
        public string name;
        public string fbid;
        public int accountSite;
        public bool isAcceptPrize;
        public long startDate;
        public long endDate;

        // Message related Function
        public static uint msgid_ = 502153835;
        public static string msgname_ = "Odin::SlotTournament::ContestGameUserInfo";

        /// <summary>
        /// Both getters return the static msgid_ and msgname_, so every instance reports the same
        /// identity. Assigning to either static field changes it for all instances.
        /// </summary>
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Sets the same defaults as Clear. Strings start as String.Empty, not null.
        /// </summary>
        public void Init() {
            gameUid = 0;
            uid = 0;
            state = 0;
            rank = 0;
            score = 0;
            prizeMoney = 0;
            tableUid = 0;
            credits = 0;
            myPlayPayout = 0;
            gamename = System.String.Empty;
            subGameId = System.String.Empty ;
            currentContestPrizePool = 0;
            name = System.String.Empty;
            fbid = System.String.Empty ;
            accountSite = 0;
            isAcceptPrize = false;
            startDate = 0;
            endDate = 0;
        }

        public void Clear() {
            gameUid = 0;
            uid = 0;
            state = 0;
            rank = 0;
            score = 0;
            prizeMoney = 0;
            tableUid = 0;
            credits = 0;
            myPlayPayout = 0;
            gamename = System.String.Empty;
            subGameId = System.String.Empty ;
            currentContestPrizePool = 0;
            name = System.String.Empty;
            fbid = System.String.Empty ;
            accountSite = 0;
            isAcceptPrize = false;
            startDate = 0;
            endDate = 0;
        }

        /// <summary>
        /// Returns a new instance in its default state. The current field values are not carried
        /// over.
        /// </summary>
        public IDarMsg NewInstance() {
            return new ContestGameUserInfo();
        }

        /// <summary>
        /// SaveJSON for this type always returns true, so the "{}" fallback is never reached here
        /// and the result is the collection's own text form.
        /// </summary>
        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// Long fields are added as decimal strings through ToString, while int and bool fields are
        /// added as native values. For example, score 1500 is written as the string "1500" but rank
        /// 3 as the number 3. The caller supplies the collection, and nesting types pass a fresh
        /// one per object.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add("gameUid", this.gameUid.ToString());
			Json_root.Add("uid", this.uid.ToString());
			Json_root.Add("state", this.state);
			Json_root.Add("rank", this.rank);
			Json_root.Add("score", this.score.ToString());
			Json_root.Add("prizeMoney", this.prizeMoney.ToString());
			Json_root.Add("tableUid", this.tableUid.ToString());
			Json_root.Add("credits", this.credits.ToString());
			Json_root.Add("myPlayPayout", this.myPlayPayout.ToString());
			Json_root.Add("gamename", this.gamename);
			Json_root.Add("subGameId", this.subGameId);
			Json_root.Add("currentContestPrizePool", this.currentContestPrizePool.ToString());
			Json_root.Add("name", this.name);
			Json_root.Add("fbid", this.fbid);
			Json_root.Add("accountSite", this.accountSite);
			Json_root.Add("isAcceptPrize", this.isAcceptPrize);
			Json_root.Add("startDate", this.startDate.ToString());
			Json_root.Add("endDate", this.endDate.ToString());

            return true;
        }

        /// <summary>
        /// Parses the text and hands the resulting collection to the other overload. It returns
        /// false if parsing produced null or if any required key cannot be read.
        /// </summary>
        public bool LoadJSON(string strJsonFormat) {
            JsonObject jo = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = jo as JsonCollection;
            if (jo == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Every key is required. The checks run in declaration order and return false at the first
        /// key TryGetValue cannot read. Fields read before that key keep their new values, the
        /// failing field holds whatever TryGetValue assigned to its out argument, and later fields
        /// are untouched. For example, JSON lacking "rank" updates gameUid, uid and state and then
        /// returns false.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root.TryGetValue("gameUid", out this.gameUid) == false)
                return false;
            if (Json_root.TryGetValue("uid", out this.uid) == false)
                return false;
            if (Json_root.TryGetValue("state", out this.state) == false)
                return false;
            if (Json_root.TryGetValue("rank", out this.rank) == false)
                return false;
            if (Json_root.TryGetValue("score", out this.score) == false)
                return false;
            if (Json_root.TryGetValue("prizeMoney", out this.prizeMoney) == false)
                return false;
            if (Json_root.TryGetValue("tableUid", out this.tableUid) == false)
                return false;
            if (Json_root.TryGetValue("credits", out this.credits) == false)
                return false;
            if (Json_root.TryGetValue("myPlayPayout", out this.myPlayPayout) == false)
                return false;
            if (Json_root.TryGetValue("gamename", out this.gamename) == false)
                return false;
            if (Json_root.TryGetValue("subGameId", out this.subGameId) == false)
                return false;
            if (Json_root.TryGetValue("currentContestPrizePool", out this.currentContestPrizePool) == false)
                return false;
            if (Json_root.TryGetValue("name", out this.name) == false)
                return false;
            if (Json_root.TryGetValue("fbid", out this.fbid) == false)
                return false;
            if (Json_root.TryGetValue("accountSite", out this.accountSite) == false)
                return false;
            if (Json_root.TryGetValue("isAcceptPrize", out this.isAcceptPrize) == false)
                return false;
            if (Json_root.TryGetValue("startDate", out this.startDate) == false)
                return false;
            if (Json_root.TryGetValue("endDate", out this.endDate) == false)
                return false;

            return true;
        }
    }
}
