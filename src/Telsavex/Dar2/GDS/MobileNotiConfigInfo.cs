/*
 * Pairs a string key with an integer value and converts the pair to and from JSON under the names
 * "notiKey" and "value". Init and Clear both reset it to an empty string and zero.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
using UnityEngine;

namespace Telsavex.Dar2.GDS
{
    public class MobileNotiConfigInfo : IDarMsg
    {

        public System.String notiKey = string.Empty;
        public int value;

        public MobileNotiConfigInfo()
        {
            Init();
        }
        public static uint msgid_ = 827271446;
        public static string msgname_ = "GDS::MobileNotiConfigInfo";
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
            notiKey = string.Empty;
            value = 0;
        }
        public void Clear()
        {
            notiKey = string.Empty;
            value = 0;
        }

        public IDarMsg NewInstance()
        {
            return new MobileNotiConfigInfo();
        }

        public override String ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            return SaveJSON(Json_root) ? Json_root.ToString() : "{}";
        }
        /// <summary>
        /// The int is added directly as a JSON number, unlike the Int64 fields elsewhere, which are
        /// written as strings. The method always returns true.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("notiKey", notiKey);
            Json_root.Add("value", value);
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
        /// Both keys are required. A missing notiKey returns false without reading value.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("notiKey", out notiKey)) return false;
            if (false == Json_root.TryGetValue("value", out value)) return false;
            return true;
        }
    }
}
