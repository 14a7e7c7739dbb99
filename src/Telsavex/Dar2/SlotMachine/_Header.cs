/*
 * Carries a sequence key and a token string as a message header and converts them to and from
 * JSON. The uint key is written as a long number and the token as a string, and both keys are
 * required on load.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _Header : IDarMsg
    {
        public static uint msgid_ = 3566331563;
        public static string msgname_ = "SlotMachine::_Header";
        public uint seqKey;
        public string token;
        public _Header()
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
            seqKey = 0;
            // Starts the token as an empty string rather than null, so SaveJSON on a fresh
            // instance writes "" for it.
            token = String.Empty;
        }

        public void Clear()
        {
            seqKey = 0;
            token = String.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new _Header();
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
            // Widening to long keeps keys above int.MaxValue exact as non-negative numbers, e.g.
            // 3000000000 is written as 3000000000.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("token", token);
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
        /// seqKey is read first, so a missing token returns false after seqKey has already been
        /// replaced.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("seqKey", out seqKey) == false)
                return false;
            if (Json_root.TryGetValue("token", out token) == false)
                return false;
            return true;
        }
    }
}
