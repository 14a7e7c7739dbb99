/*
 * Reports a finished league result for one user, with JSON save and load: the league id, user
 * count, rank, prize, end time, points and a nested reward. Longs are written as decimal strings
 * and ints as numbers, and the nested reward is delegated to _LeagueReward. On load, the six
 * scalars are required in order and the reward object is optional.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _LeagueWinInfo : IDarMsg
    {
        public static uint msgid_ = 3394001071;
        public static string msgname_ = "SlotMachine::_LeagueWinInfo";
        public string leagueID;
        public int totalUsers;
        public int rank;
        public long prize;
        public long gameEndUTCTime;
        public long point;
        
        /// <summary>
        /// Created by the field initializer and reset only by Clear; Init leaves its money and
        /// hours unchanged.
        /// </summary>
        public _LeagueReward reward = new _LeagueReward();

        public _LeagueWinInfo()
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
            leagueID = String.Empty;
            totalUsers = 0;
            rank = 0;
            prize = 0;
            gameEndUTCTime = 0;
            point = 0;
        }

        public void Clear()
        {
            leagueID = String.Empty;
            totalUsers = 0;
            rank = 0;
            prize = 0;
            gameEndUTCTime = 0;
            point = 0;
            reward.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _LeagueWinInfo();
        }

        public override string ToString()
        {
            JsonCollection Json_Root = new JsonCollection();
            if (SaveJSON(Json_Root) == false)
                return "{}";
            return Json_Root.ToString();
        }

        /// <summary>
        /// A rank of 3 and a prize of 50000 produce "rank": 3 and "prize": "50000". The reward is
        /// written last as a nested object even if it was never set.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("leagueID", leagueID);
            Json_root.Add("totalUsers", totalUsers);
            Json_root.Add("rank", rank);
            Json_root.Add("prize", prize.ToString());
            Json_root.Add("gameEndUTCTime", gameEndUTCTime.ToString());
            Json_root.Add("point", point.ToString());
            JsonCollection Json_reward = new JsonCollection();
            if (reward.SaveJSON(Json_reward) == false)
                return false;
            Json_root.Add("reward", Json_reward);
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
        /// A missing scalar returns false before reward is touched. reward is loaded into the
        /// existing object only when its key is present, so an absent key keeps the previous reward
        /// values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("leagueID", out leagueID) == false)
                return false;
            if (Json_root.TryGetValue("totalUsers", out totalUsers) == false)
                return false;
            if (Json_root.TryGetValue("rank", out rank) == false)
                return false;
            if (Json_root.TryGetValue("prize", out prize) == false)
                return false;
            if (Json_root.TryGetValue("gameEndUTCTime", out gameEndUTCTime) == false)
                return false;
            if (Json_root.TryGetValue("point", out point) == false)
                return false;
            if ((Json_root["reward"] != null) && (reward.LoadJSON((JsonCollection)Json_root["reward"]) == false))
                return false;
            return true;
        }
    }
}
