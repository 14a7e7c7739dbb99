/*
 * Holds four 64-bit counters, as deposit and maximum pairs for Dia and Star, and converts them to
 * and from JSON under matching key names. Login_Res embeds it as LJInfo. All four values are
 * written as decimal strings and all four are required when loading.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;


namespace Telsavex.Dar2.GDS
{
    public class LoungeJackpotInfo : IDarMsg
    {
        public Int64 DiaDeposit;
        public Int64 DiaMax;
        public Int64 StarDeposit;
        public Int64 StarMax;

        public LoungeJackpotInfo()
        {
            Init();
        }
        public static uint msgid_ = 2713933013;
        public static string msgname_ = "GDS::LoungeJackpotInfo";
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public String GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            DiaDeposit = 0;
            DiaMax = 0;
            StarDeposit = 0;
            StarMax = 0;
        }
        /// <summary>
        /// Sets the same four zeros as Init, so a reused instance reaches the same state a new one
        /// has.
        /// </summary>
        public void Clear()
        {
            DiaDeposit = 0;
            DiaMax = 0;
            StarDeposit = 0;
            StarMax = 0;
        }

        public IDarMsg NewInstance()
        {
            return new LoungeJackpotInfo();
        }

        public override String ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            return SaveJSON(Json_root) ? Json_root.ToString() : "{}";
        }
        /// <summary>
        /// Each Int64 is written with ToString, so a DiaMax of 500 is emitted as the string "500".
        /// It cannot fail and always returns true.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("DiaDeposit", DiaDeposit.ToString());
            Json_root.Add("DiaMax", DiaMax.ToString());
            Json_root.Add("StarDeposit", StarDeposit.ToString());
            Json_root.Add("StarMax", StarMax.ToString());
            return true;
        }
        public bool LoadJSON(String strJsonFormat)
        {
            JsonObject root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)root;
            if (null == root) return false;
            return LoadJSON(Json_root);
        }
        /// <summary>
        /// Reads in key order and stops at the first missing key. Fields read before that point
        /// keep their new values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("DiaDeposit", out DiaDeposit)) return false;
            if (false == Json_root.TryGetValue("DiaMax", out DiaMax)) return false;
            if (false == Json_root.TryGetValue("StarDeposit", out StarDeposit)) return false;
            if (false == Json_root.TryGetValue("StarMax", out StarMax)) return false;
            return true;
        }
    }
}
