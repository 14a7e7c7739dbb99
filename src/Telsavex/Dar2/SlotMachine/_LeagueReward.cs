/*
 * Holds a league reward as an amount of money and a number of added lounge hours, with JSON save
 * and load. money is written as a decimal string and loungeAddHour as a number, and both keys must
 * be present for LoadJSON to succeed.
 */
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _LeagueReward : IDarMsg
    {
        public static uint msgid_ = 3657039209;
        public static string msgname_ = "SlotMachine::_LeagueReward";
        public long money;
        public int loungeAddHour;
        public _LeagueReward()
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
            money = 0;
            loungeAddHour = 0;
        }

        public void Clear()
        {
            money = 0;
            loungeAddHour = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _LeagueReward();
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
            // A money value of 100000 becomes the string "100000", while a loungeAddHour of 24
            // stays the number 24.
            Json_root.Add("money", money.ToString());
            Json_root.Add("loungeAddHour", loungeAddHour);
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
        /// money is read first, so when loungeAddHour is missing the method returns false with
        /// money already replaced.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("money", out money) == false)
                return false;
            if (Json_root.TryGetValue("loungeAddHour", out loungeAddHour) == false)
                return false;
            return true;
        }
    }
}
