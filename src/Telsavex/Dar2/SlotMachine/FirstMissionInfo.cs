/*
 * Holds three goal/current counter pairs, a main progress value, an end time and a list of game id
 * strings, and moves them to and from a JSON collection. Nothing nested can fail, so SaveJSON
 * always returns true and ToString never falls back to "{}". LoadJSON needs all eight numeric keys
 * and treats the id list as optional. Init and Clear reset the same fields to zero and empty the
 * list.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    // + Data Structure
    public class FirstMissionInfo : IDarMsg
    {
        public static uint msgid_ = 4002219598;
        public static string msgname_ = "SlotMachine::FirstMissionInfo";
        public int quest1Goal;
        public int quest1Now;
        public int quest2Goal;
        public int quest2Now;
        public int quest3Goal;
        public int quest3Now;
        public List<string> gameIds = new List<string>();
        public int mainProgress;
        public long firstMissionEndUTCTime;

        public FirstMissionInfo()
        {
            Init();
        }

        // + IDarMsg Interface
        public uint GetMessageId()
        {
            return msgid_;
        }//of GetMessageId

        public string GetMessageName()
        {
            return msgname_;
        }//of GetMessageName

        /// <summary>
        /// Same resets as Clear; the constructor uses this one, so a new instance starts with zero
        /// counters and no ids.
        /// </summary>
        public void Init()
        {
            this.quest1Goal = 0;
            this.quest1Now = 0;
            this.quest2Goal = 0;
            this.quest2Now = 0;
            this.quest3Goal = 0;
            this.quest3Now = 0;
            this.mainProgress = 0;
            this.firstMissionEndUTCTime = 0;
            this.gameIds.Clear();
        }

        public void Clear()
        {
            this.quest1Goal = 0;
            this.quest1Now = 0;
            this.quest2Goal = 0;
            this.quest2Now = 0;
            this.quest3Goal = 0;
            this.quest3Now = 0;
            this.mainProgress = 0;
            this.firstMissionEndUTCTime = 0;
            this.gameIds.Clear();
        }//of Clear()

        public IDarMsg NewInstance()
        {
            return new FirstMissionInfo();
        }//of NewInstance

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }//of ToString	

        /// <summary>
        /// Writes the seven int values as JSON numbers, then the end time, then the ids. No step
        /// can fail, so the result is always true.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("quest1Goal", this.quest1Goal);

            Json_root.Add("quest1Now", this.quest1Now);

            Json_root.Add("quest2Goal", this.quest2Goal);

            Json_root.Add("quest2Now", this.quest2Now);

            Json_root.Add("quest3Goal", this.quest3Goal);

            Json_root.Add("quest3Now", this.quest3Now);

            Json_root.Add("mainProgress", this.mainProgress);

            // The 64-bit end time is written as text, unlike the int counters beside it.
            Json_root.Add("firstMissionEndUTCTime", this.firstMissionEndUTCTime.ToString());

            JsonArray Json_gameIds = new JsonArray();
            // Ids are copied in list order, so the JSON array keeps their sequence.
            for (int i = 0; i < gameIds.Count; ++i)
            {
                Json_gameIds.Add((string)gameIds[i]);
            }
            Json_root.Add("gameIds", Json_gameIds);

            return true;
        }//of SaveJSON

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject j = JsonObject.Parse(strJsonFormat);
            JsonCollection c = (JsonCollection)j;
            if (j == null)
                return false;

            return LoadJSON(c);
        }//of LoadJSON()

        /// <summary>
        /// Keys are checked in declaration order, and the first missing one returns false. Earlier
        /// counters are then already assigned, and the id list is left as it was.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("quest1Goal", out this.quest1Goal) == false)
                return false;

            if (Json_root.TryGetValue("quest1Now", out this.quest1Now) == false)
                return false;

            if (Json_root.TryGetValue("quest2Goal", out this.quest2Goal) == false)
                return false;

            if (Json_root.TryGetValue("quest2Now", out this.quest2Now) == false)
                return false;

            if (Json_root.TryGetValue("quest3Goal", out this.quest3Goal) == false)
                return false;

            if (Json_root.TryGetValue("quest3Now", out this.quest3Now) == false)
                return false;

            if (Json_root.TryGetValue("mainProgress", out this.mainProgress) == false)
                return false;

            if (Json_root.TryGetValue("firstMissionEndUTCTime", out this.firstMissionEndUTCTime) == false)
                return false;

            // The id list is optional. A missing or non-array value leaves gameIds untouched and
            // the load still succeeds.
            if (Json_root["gameIds"] != null)
            {
                JsonArray Json_gameIds = Json_root.getArray("gameIds");
                if (Json_gameIds != null)
                {
                    for (int i = 0; i < (int)Json_gameIds.Count; ++i)
                    {
                        // Ids are appended, so a second load into the same instance without Clear
                        // repeats them, turning ["a"] into ["a","a"].
                        gameIds.Add(Json_gameIds[i].as_String());
                    }
                }
            }

            return true;
        }//of LoadJSON
    };//of class FirstMissionInfo

}//of namespace Telsavex.Dar2.SlotMachine
