/*
 * Holds a message with a device id, a numeric access key, OS and platform strings, a client
 * address, a referer, an app version and a unix time, and converts it to and from JSON. Init and
 * Clear set the same defaults, empty strings and zeros. SaveJSON writes all eight fields and
 * cannot fail. LoadJSON needs every key and stops at the first one that is missing.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
using UnityEngine;

namespace Telsavex.Dar2.GDS
{
    public class MobileUserCheckVersion_Dlv : IDarMsg
    {

        public System.String udid = string.Empty;
        /// <summary>
        /// A uint, written as an Int64 JSON number by SaveJSON, so values above 2147483647 do not
        /// turn negative.
        /// </summary>
        public uint webAccessKey;
        public System.String OS_Type = string.Empty;
        public System.String Platform_Type = string.Empty;
        public System.String clientIP = string.Empty;
        public System.String referer = string.Empty;
        public System.String appVersion = string.Empty;
        public uint action_unixtime;

        public MobileUserCheckVersion_Dlv()
        {
            Init();
        }
        public static uint msgid_ = 3663879577;
        public static string msgname_ = "GDS::MobileUserCheckVersion_Dlv";
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public String GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Strings start as string.Empty, never null, so SaveJSON can add them without a null
        /// check.
        /// </summary>
        public void Init()
        {
            udid = string.Empty;
            webAccessKey = 0;
            OS_Type = string.Empty;
            Platform_Type = string.Empty;
            clientIP = string.Empty;
            referer = string.Empty;
            appVersion = string.Empty;
            action_unixtime = 0;
        }
        public void Clear()
        {
            udid = string.Empty;
            webAccessKey = 0;
            OS_Type = string.Empty;
            Platform_Type = string.Empty;
            clientIP = string.Empty;
            referer = string.Empty;
            appVersion = string.Empty;
            action_unixtime = 0;
        }

        public IDarMsg NewInstance()
        {
            return new MobileUserCheckVersion_Dlv();
        }

        public override String ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            return SaveJSON(Json_root) ? Json_root.ToString() : "{}";
        }
        /// <summary>
        /// The keys are written in declaration order. Only the two uints are converted, by widening
        /// to Int64. The six strings are added unchanged.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("udid", udid);
            Json_root.Add("webAccessKey", (Int64)webAccessKey);
            Json_root.Add("OS_Type", OS_Type);
            Json_root.Add("Platform_Type", Platform_Type);
            Json_root.Add("clientIP", clientIP);
            Json_root.Add("referer", referer);
            Json_root.Add("appVersion", appVersion);
            Json_root.Add("action_unixtime", (Int64)action_unixtime);
            return true;
        }
        /// <summary>
        /// Delegates to the collection overload after parsing. It returns false when the parse
        /// result is null.
        /// </summary>
        public bool LoadJSON(String strJsonFormat)
        {
            JsonObject root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)root;
            if (null == root) return false;
            return LoadJSON(Json_root);
        }
        /// <summary>
        /// All eight keys are mandatory. If appVersion is missing, the method returns false after
        /// udid through referer have been overwritten, and action_unixtime keeps its earlier value.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("udid", out udid)) return false;
            if (false == Json_root.TryGetValue("webAccessKey", out webAccessKey)) return false;
            if (false == Json_root.TryGetValue("OS_Type", out OS_Type)) return false;
            if (false == Json_root.TryGetValue("Platform_Type", out Platform_Type)) return false;
            if (false == Json_root.TryGetValue("clientIP", out clientIP)) return false;
            if (false == Json_root.TryGetValue("referer", out referer)) return false;
            if (false == Json_root.TryGetValue("appVersion", out appVersion)) return false;
            if (false == Json_root.TryGetValue("action_unixtime", out action_unixtime)) return false;
            return true;
        }
    }
}
