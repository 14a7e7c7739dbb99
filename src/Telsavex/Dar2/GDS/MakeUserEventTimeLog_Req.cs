/*
 * Carries a request to record a user event, made of a sequence key, a token, an id, an action
 * type, a description and a unix time, and round-trips it through JSON. Init and Clear set
 * identical defaults. SaveJSON never fails. LoadJSON requires all seven keys and stops at the
 * first missing one.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
using UnityEngine;


namespace Telsavex.Dar2.GDS
{
    public class MakeUserEventTimeLog_Req : IDarMsg
    {

        public uint seqKey;
        /// <summary>
        /// String fields default to string.Empty rather than null, both here and in Init and Clear,
        /// so SaveJSON always has a value to write.
        /// </summary>
        public System.String token = string.Empty;
        public long uid;
        public System.String udid = string.Empty;
        public System.String actionType = string.Empty;
        public System.String desc = string.Empty;
        public uint action_unixtime;

        public MakeUserEventTimeLog_Req()
        {
            Init();
        }
        public static uint msgid_ = 2682406787;
        public static string msgname_ = "GDS::MakeUserEventTimeLog_Req";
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
            seqKey = 0;
            token = string.Empty;
            uid = 0;
            udid = string.Empty;
            actionType = string.Empty;
            desc = string.Empty;
            action_unixtime = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
            udid = string.Empty;
            actionType = string.Empty;
            desc = string.Empty;
            action_unixtime = 0;
        }

        public IDarMsg NewInstance()
        {
            return new MakeUserEventTimeLog_Req();
        }

        public override String ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            return SaveJSON(Json_root) ? Json_root.ToString() : "{}";
        }
        /// <summary>
        /// Numbers are written in three different forms. seqKey and action_unixtime are widened to
        /// Int64 numbers, uid is written as a decimal string, and the text fields are written as
        /// they are.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            Json_root.Add("uid", uid.ToString());
            Json_root.Add("udid", udid);
            Json_root.Add("actionType", actionType);
            Json_root.Add("desc", desc);
            // A uint cannot hold a negative time, so widening it to Int64 keeps the full range of
            // 0 to 4294967295 positive.
            Json_root.Add("action_unixtime", (Int64)action_unixtime);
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
        /// Every key is mandatory. A payload without desc returns false after seqKey, token, uid,
        /// udid and actionType have already been overwritten.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey)) return false;
            if (false == Json_root.TryGetValue("token", out token)) return false;
            if (false == Json_root.TryGetValue("uid", out uid)) return false;
            if (false == Json_root.TryGetValue("udid", out udid)) return false;
            if (false == Json_root.TryGetValue("actionType", out actionType)) return false;
            if (false == Json_root.TryGetValue("desc", out desc)) return false;
            if (false == Json_root.TryGetValue("action_unixtime", out action_unixtime)) return false;
            return true;
        }
    }
}
