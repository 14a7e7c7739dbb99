/*
 * Describes a player's live standing in a running contest. It holds the player count, the next
 * score and rank goal, the lowest prize-winning rank, the player's own ContestGameUserInfo, three
 * lists of UserRankInfo entries and the total prize pool. Init resets only the scalars, while
 * Clear also clears myinfo and empties all three lists. SaveJSON writes the scalars, then myinfo
 * as a nested collection, then top3, upper and lower as arrays of collections, then
 * totalPrizePool, and LoadJSON reads them back in the same order. The four leading scalars and
 * totalPrizePool are required; myinfo and the three arrays are optional.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class CurrentContestInfo : IDarMsg {

        // Constructor
        public CurrentContestInfo() { Init(); }

        public int curPlayerCnt;
        public long nextGoalScore;
        public int nextGoalRank;
        public int prizeWinnerMinRank;
        public ContestGameUserInfo myinfo = new ContestGameUserInfo();
        /// <summary>
        /// top3, upper and lower share one element type and are handled by identical loops. Neither
        /// SaveJSON nor LoadJSON caps how many entries any of them holds.
        /// </summary>
        public List<UserRankInfo> top3 = new List<UserRankInfo>();
        public List<UserRankInfo> upper = new List<UserRankInfo>();
        public List<UserRankInfo> lower = new List<UserRankInfo>();
        public long totalPrizePool;

        // Message related Function
        public static uint msgid_ = 3732432185;
        public static string msgname_ = "Odin::SlotTournament::CurrentContestInfo";

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Leaves myinfo and the lists as they are. On a used instance their contents survive Init,
        /// unlike Clear.
        /// </summary>
        public void Init() {
            curPlayerCnt = 0;
            nextGoalScore = 0;
            nextGoalRank = 0;
            prizeWinnerMinRank = 0;
            totalPrizePool = 0;
        }

        public void Clear() {
            curPlayerCnt = 0;
            nextGoalScore = 0;
            nextGoalRank = 0;
            prizeWinnerMinRank = 0;
            myinfo.Clear();
            top3.Clear();
            upper.Clear();
            lower.Clear();
            totalPrizePool = 0;
        }

        public IDarMsg NewInstance() {
            return new CurrentContestInfo();
        }

        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// myinfo and every list entry are saved into fresh collections. If any
        /// UserRankInfo.SaveJSON returns false, the method stops with false and Json_root keeps the
        /// keys already added. ToString then yields "{}".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add("curPlayerCnt", this.curPlayerCnt);
			// Long values such as nextGoalScore and totalPrizePool are written as decimal strings;
			// the int fields are written as numbers.
			Json_root.Add("nextGoalScore", this.nextGoalScore.ToString());
			Json_root.Add("nextGoalRank", this.nextGoalRank);
			Json_root.Add("prizeWinnerMinRank", this.prizeWinnerMinRank);
            {
                JsonCollection __myinfoJsonCollection = new JsonCollection();
                if (myinfo.SaveJSON (__myinfoJsonCollection) == false)
                    return false;
                Json_root.Add("myinfo", __myinfoJsonCollection);
            }
			JsonArray __top3JsonArray = new JsonArray();
			for (int i = 0; i < this.top3.Count; ++i) {
            	JsonCollection __top3List = new JsonCollection();
            	if (this.top3[i].SaveJSON(__top3List) == false) {
            	    return false;
            	}
            	__top3JsonArray.Add(__top3List);
			}
			Json_root.Add("top3", __top3JsonArray);
			JsonArray __upperJsonArray = new JsonArray();
			for (int i = 0; i < this.upper.Count; ++i) {
            	JsonCollection __upperList = new JsonCollection();
            	if (this.upper[i].SaveJSON(__upperList) == false) {
            	    return false;
            	}
            	__upperJsonArray.Add(__upperList);
			}
			Json_root.Add("upper", __upperJsonArray);
			JsonArray __lowerJsonArray = new JsonArray();
			for (int i = 0; i < this.lower.Count; ++i) {
            	JsonCollection __lowerList = new JsonCollection();
            	if (this.lower[i].SaveJSON(__lowerList) == false) {
            	    return false;
            	}
            	__lowerJsonArray.Add(__lowerList);
			}
			Json_root.Add("lower", __lowerJsonArray);
			Json_root.Add("totalPrizePool", this.totalPrizePool.ToString());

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
        /// totalPrizePool is checked last, after the lists have been appended. JSON missing only
        /// that key therefore fills myinfo and all three lists and then returns false.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root.TryGetValue("curPlayerCnt", out this.curPlayerCnt) == false)
                return false;
            if (Json_root.TryGetValue("nextGoalScore", out this.nextGoalScore) == false)
                return false;
            if (Json_root.TryGetValue("nextGoalRank", out this.nextGoalRank) == false)
                return false;
            if (Json_root.TryGetValue("prizeWinnerMinRank", out this.prizeWinnerMinRank) == false)
                return false;
            if (Json_root["myinfo"] != null) {
                if (myinfo.LoadJSON((JsonCollection)Json_root["myinfo"]) == false)
                    return false;
            }
            {
                // Each list is appended to, not replaced, and an absent array leaves that list as
                // it was. For example, loading two top3 elements into an empty list gives Count 2,
                // and a second load of the same JSON gives 4.
                JsonArray __top3JsonArray = Json_root.getArray("top3");
                if (__top3JsonArray != null) {
                    for (int i = 0; i < __top3JsonArray.Count; ++i) {
                        UserRankInfo __top3Object = new UserRankInfo();
                        if (__top3Object.LoadJSON((JsonCollection)__top3JsonArray[i]) == false) {
                            return false;
                        }

                        top3.Add (__top3Object);
                    }
                }
            }
            {
                JsonArray __upperJsonArray = Json_root.getArray("upper");
                if (__upperJsonArray != null) {
                    for (int i = 0; i < __upperJsonArray.Count; ++i) {
                        UserRankInfo __upperObject = new UserRankInfo();
                        if (__upperObject.LoadJSON((JsonCollection)__upperJsonArray[i]) == false) {
                            return false;
                        }

                        upper.Add (__upperObject);
                    }
                }
            }
            {
                JsonArray __lowerJsonArray = Json_root.getArray("lower");
                if (__lowerJsonArray != null) {
                    for (int i = 0; i < __lowerJsonArray.Count; ++i) {
                        UserRankInfo __lowerObject = new UserRankInfo();
                        if (__lowerObject.LoadJSON((JsonCollection)__lowerJsonArray[i]) == false) {
                            return false;
                        }

                        lower.Add (__lowerObject);
                    }
                }
            }
            if (Json_root.TryGetValue("totalPrizePool", out this.totalPrizePool) == false)
                return false;

            return true;
        }
    }
}
