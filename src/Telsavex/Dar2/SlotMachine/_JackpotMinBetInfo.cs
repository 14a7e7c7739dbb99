/*
 * Pairs a jackpot type with a minimum bet and converts the pair to and from JSON. The enum goes
 * out as its integer value and the bet as a decimal string, and both keys are required when
 * loading.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _JackpotMinBetInfo : IDarMsg
    {
        public static uint msgid_ = 2489550307;
        public static string msgname_ = "SlotMachine::_JackpotMinBetInfo";
        public Telsavex.Dar2.SlotMachine.Jackpot.Type eJackpotType;
        public long minBet;
        public _JackpotMinBetInfo()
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
        /// Init and Clear reset the same two fields, to NONE and zero.
        /// </summary>
        public void Init()
        {
            eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
            minBet = 0;
        }

        public void Clear()
        {
            eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
            minBet = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _JackpotMinBetInfo();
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
            Json_root.Add("eJackpotType", (int)eJackpotType);
            // The long bet is written as text, e.g. 25000 becomes "25000".
            Json_root.Add("minBet", minBet.ToString());
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            var Json_Root = (JsonCollection)JsonObject.Parse(strJsonFormat);
            if (Json_Root == null)
                return false;
            return LoadJSON(Json_Root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // The type is read as an int and cast with no range check, so an integer with no
            // matching Jackpot.Type member is stored unchanged.
            int val_eJackpotType;
            if (Json_root.TryGetValue("eJackpotType", out val_eJackpotType) == false)
                return false;
            eJackpotType = (Telsavex.Dar2.SlotMachine.Jackpot.Type)val_eJackpotType;
            if (Json_root.TryGetValue("minBet", out minBet) == false)
                return false;
            return true;
        }
    }
}
