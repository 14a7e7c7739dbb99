/*
 * Carries the reply to the event-log request, just a sequence key and an error code, and converts
 * it to and from JSON. Both values are written as Int64 numbers and both are required when
 * loading.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
using UnityEngine;


namespace Telsavex.Dar2.GDS
{
    public class MakeUserEventTimeLog_Res : IDarMsg
    {

        public uint seqKey;
        public uint errorcode;

        public MakeUserEventTimeLog_Res()
        {
            Init();
        }
        public static uint msgid_ = 2498188629;
        public static string msgname_ = "GDS::MakeUserEventTimeLog_Res";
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
            errorcode = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
        }

        public IDarMsg NewInstance()
        {
            return new MakeUserEventTimeLog_Res();
        }

        public override String ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            return SaveJSON(Json_root) ? Json_root.ToString() : "{}";
        }
        /// <summary>
        /// Both uints are widened to Int64 so that large codes stay positive in the JSON. The
        /// method has no failure path and always returns true.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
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
        /// If seqKey is missing, it returns false before errorcode is read, so errorcode keeps its
        /// previous value.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey)) return false;
            if (false == Json_root.TryGetValue("errorcode", out errorcode)) return false;
            return true;
        }
    }
}
