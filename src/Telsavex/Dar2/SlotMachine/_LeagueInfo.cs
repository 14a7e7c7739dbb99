/*
 * Describes one league with six scalars: its id, start and end times, prize pool, player count and
 * the next league's start time. It also holds the current user's entry, a reward list, the top
 * three users as single objects and three lists of users by percentile group. SaveJSON writes the
 * scalars first and then delegates each nested object or list to _LeagueUserInfo and
 * _LeagueReward, stopping at the first failure. LoadJSON follows the same order: the six scalars
 * are required, while each nested object and list is optional and filled in place. Clear resets
 * the nested parts too, whereas Init touches only the scalars.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _LeagueInfo : IDarMsg
    {
        public static uint msgid_ = 4006500739;
        public static string msgname_ = "SlotMachine::_LeagueInfo";
        public string leagueID;
        public long startUTCTime;
        public long endUTCTime;
        public long prizePool;
        public int totalPlayer;
        public long nextLeagueStartTime;
        
        /// <summary>
        /// Field initializers allocate the nested objects and lists once, and they are then reused;
        /// LoadJSON fills them in place instead of replacing them.
        /// </summary>
        public _LeagueUserInfo myinfo = new _LeagueUserInfo();
        public List<_LeagueReward> prizes = new List<_LeagueReward>();
        public _LeagueUserInfo first = new _LeagueUserInfo();
        public _LeagueUserInfo second = new _LeagueUserInfo();
        public _LeagueUserInfo third = new _LeagueUserInfo();
        public List<_LeagueUserInfo> top5Pcnt = new List<_LeagueUserInfo>();
        public List<_LeagueUserInfo> top10Pcnt = new List<_LeagueUserInfo>();
        public List<_LeagueUserInfo> top20Pcnt = new List<_LeagueUserInfo>();

        public _LeagueInfo()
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
        /// Resets only the six scalar fields; myinfo, the top-three entries and all lists keep
        /// their contents until Clear empties them.
        /// </summary>
        public void Init()
        {
            leagueID = String.Empty;
            startUTCTime = 0;
            endUTCTime = 0;
            prizePool = 0;
            totalPlayer = 0;
            nextLeagueStartTime = 0;
        }

        public void Clear()
        {
            leagueID = String.Empty;
            startUTCTime = 0;
            endUTCTime = 0;
            prizePool = 0;
            totalPlayer = 0;
            nextLeagueStartTime = 0;
            myinfo.Clear();
            prizes.Clear();
            first.Clear();
            second.Clear();
            third.Clear();
            top5Pcnt.Clear();
            top10Pcnt.Clear();
            top20Pcnt.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _LeagueInfo();
        }

        public override string ToString()
        {
            JsonCollection Json_Root = new JsonCollection();
            if (SaveJSON(Json_Root) == false)
                return "{}";
            return Json_Root.ToString();
        }

        /// <summary>
        /// The three time values and prizePool are written as decimal strings, while totalPlayer is
        /// a JSON number. Nested objects are written whether or not they were ever set, e.g. a
        /// fresh instance produces "first" with an empty leagueID and zero values.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("leagueID", leagueID);
            Json_root.Add("startUTCTime", startUTCTime.ToString());
            Json_root.Add("endUTCTime", endUTCTime.ToString());
            Json_root.Add("prizePool", prizePool.ToString());
            Json_root.Add("totalPlayer", totalPlayer);
            Json_root.Add("nextLeagueStartTime", nextLeagueStartTime.ToString());
            // If a nested SaveJSON returns false, Json_root keeps the keys added before it, and
            // the remaining keys are not written.
            JsonCollection Json_myinfo = new JsonCollection();
            if (myinfo.SaveJSON(Json_myinfo) == false)
                return false;
            Json_root.Add("myinfo", Json_myinfo);
            JsonArray Json_prizes = new JsonArray();
            for (int n = 0; n < prizes.Count; ++n)
            {
                JsonCollection Json_prizes_ele = new JsonCollection();
                if (prizes[n].SaveJSON(Json_prizes_ele) == false)
                    return false;
                Json_prizes.Add(Json_prizes_ele);
            }
            Json_root.Add("prizes", Json_prizes);
            JsonCollection Json_first = new JsonCollection();
            if (first.SaveJSON(Json_first) == false)
                return false;
            Json_root.Add("first", Json_first);
            JsonCollection Json_second = new JsonCollection();
            if (second.SaveJSON(Json_second) == false)
                return false;
            Json_root.Add("second", Json_second);
            JsonCollection Json_third = new JsonCollection();
            if (third.SaveJSON(Json_third) == false)
                return false;
            Json_root.Add("third", Json_third);
            // The three percentile lists are written in the order top5Pcnt, top10Pcnt, top20Pcnt,
            // each as an array that may be empty.
            JsonArray Json_top5Pcnt = new JsonArray();
            for (int n = 0; n < top5Pcnt.Count; ++n)
            {
                JsonCollection Json_top5Pcnt_ele = new JsonCollection();
                if (top5Pcnt[n].SaveJSON(Json_top5Pcnt_ele) == false)
                    return false;
                Json_top5Pcnt.Add(Json_top5Pcnt_ele);
            }
            Json_root.Add("top5Pcnt", Json_top5Pcnt);
            JsonArray Json_top10Pcnt = new JsonArray();
            for (int n = 0; n < top10Pcnt.Count; ++n)
            {
                JsonCollection Json_top10Pcnt_ele = new JsonCollection();
                if (top10Pcnt[n].SaveJSON(Json_top10Pcnt_ele) == false)
                    return false;
                Json_top10Pcnt.Add(Json_top10Pcnt_ele);
            }
            Json_root.Add("top10Pcnt", Json_top10Pcnt);
            JsonArray Json_top20Pcnt = new JsonArray();
            for (int n = 0; n < top20Pcnt.Count; ++n)
            {
                JsonCollection Json_top20Pcnt_ele = new JsonCollection();
                if (top20Pcnt[n].SaveJSON(Json_top20Pcnt_ele) == false)
                    return false;
                Json_top20Pcnt.Add(Json_top20Pcnt_ele);
            }
            Json_root.Add("top20Pcnt", Json_top20Pcnt);
            return true;
        }

        /// <summary>
        /// The explicit cast throws on a parsed value that is not a collection; only a null result
        /// returns false.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            var Json_Root = (JsonCollection)JsonObject.Parse(strJsonFormat);
            if (Json_Root == null)
                return false;
            return LoadJSON(Json_Root);
        }

        /// <summary>
        /// The scalars are checked first, so a document missing any of them fails before any nested
        /// part or list changes. Lists are appended to: an instance already holding two prizes that
        /// loads two more from the JSON ends with four.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("leagueID", out leagueID) == false)
                return false;
            if (Json_root.TryGetValue("startUTCTime", out startUTCTime) == false)
                return false;
            if (Json_root.TryGetValue("endUTCTime", out endUTCTime) == false)
                return false;
            if (Json_root.TryGetValue("prizePool", out prizePool) == false)
                return false;
            if (Json_root.TryGetValue("totalPlayer", out totalPlayer) == false)
                return false;
            if (Json_root.TryGetValue("nextLeagueStartTime", out nextLeagueStartTime) == false)
                return false;
            // The indexer check makes myinfo optional; when present, its values overwrite the
            // fields of the existing object.
            if ((Json_root["myinfo"] != null) && (myinfo.LoadJSON((JsonCollection)Json_root["myinfo"]) == false))
                return false;
            JsonArray Json_prizes = Json_root.getArray("prizes");
            if (Json_prizes != null)
            {
                int Count = Json_prizes.Count;
                for (int n = 0; n < Count; ++n)
                {
                    var prizes_ele = new _LeagueReward();
                    // A non-object array entry throws on the cast; a failing element returns false
                    // with the earlier prizes already added.
                    if (prizes_ele.LoadJSON((JsonCollection)Json_prizes[n]) == false)
                        return false;
                    prizes.Add(prizes_ele);
                }
            }
            // first, second and third are loaded independently, so a document may carry any subset
            // of them, and absent ones keep their earlier values.
            if ((Json_root["first"] != null) && (first.LoadJSON((JsonCollection)Json_root["first"]) == false))
                return false;
            if ((Json_root["second"] != null) && (second.LoadJSON((JsonCollection)Json_root["second"]) == false))
                return false;
            if ((Json_root["third"] != null) && (third.LoadJSON((JsonCollection)Json_root["third"]) == false))
                return false;
            // Each percentile list gets a new _LeagueUserInfo per entry, separate from the first,
            // second and third objects.
            JsonArray Json_top5Pcnt = Json_root.getArray("top5Pcnt");
            if (Json_top5Pcnt != null)
            {
                int Count = Json_top5Pcnt.Count;
                for (int n = 0; n < Count; ++n)
                {
                    var top5Pcnt_ele = new _LeagueUserInfo();
                    if (top5Pcnt_ele.LoadJSON((JsonCollection)Json_top5Pcnt[n]) == false)
                        return false;
                    top5Pcnt.Add(top5Pcnt_ele);
                }
            }
            JsonArray Json_top10Pcnt = Json_root.getArray("top10Pcnt");
            if (Json_top10Pcnt != null)
            {
                int Count = Json_top10Pcnt.Count;
                for (int n = 0; n < Count; ++n)
                {
                    var top10Pcnt_ele = new _LeagueUserInfo();
                    if (top10Pcnt_ele.LoadJSON((JsonCollection)Json_top10Pcnt[n]) == false)
                        return false;
                    top10Pcnt.Add(top10Pcnt_ele);
                }
            }
            JsonArray Json_top20Pcnt = Json_root.getArray("top20Pcnt");
            if (Json_top20Pcnt != null)
            {
                int Count = Json_top20Pcnt.Count;
                for (int n = 0; n < Count; ++n)
                {
                    var top20Pcnt_ele = new _LeagueUserInfo();
                    if (top20Pcnt_ele.LoadJSON((JsonCollection)Json_top20Pcnt[n]) == false)
                        return false;
                    top20Pcnt.Add(top20Pcnt_ele);
                }
            }
            return true;
        }
    }
}
