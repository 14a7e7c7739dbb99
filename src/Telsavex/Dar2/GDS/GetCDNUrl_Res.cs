/*
 * Holds a GetCDNUrl_Res message: seqKey, errorcode, a countryCode and five URL or path strings.
 * SaveJSON writes all eight keys flat, and LoadJSON requires every one of them in the same order.
 * A sender that leaves out any key, such as imageUrl, makes the whole load fail.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetCDNUrl_Res : IDarMsg
    {
		public static uint msgid_ = 604799917;
		public static string msgname_ = "GDS::GetCDNUrl_Res";

        public uint GetMessageId()
        {
			return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

		public uint seqKey;
		public uint errorcode;
		public string countryCode;
		/// <summary>
		/// The URL strings are carried exactly as received; nothing here joins, validates or
		/// normalises them.
		/// </summary>
		public string baseUrl;
		public string httpsBaseUrl;
		public string resourceUrl;
		public string launcherPath;
		public string imageUrl;

        public GetCDNUrl_Res()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
			countryCode = string.Empty;
			baseUrl = string.Empty;
			httpsBaseUrl = string.Empty;
			resourceUrl = string.Empty;
			launcherPath = string.Empty;
			imageUrl = string.Empty;
        }

        /// <summary>
        /// Restores every field to its Init value, so the instance can carry another response.
        /// </summary>
        public void Clear()
        {
           seqKey = 0;
           errorcode = 0;
			countryCode = string.Empty;
			baseUrl = string.Empty;
			httpsBaseUrl = string.Empty;
			resourceUrl = string.Empty;
			launcherPath = string.Empty;
			imageUrl = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new GetCDNUrl_Res();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

		public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (long)seqKey);
            // Both uint values are widened to long before writing, so large codes stay positive.
            Json_root.Add("errorcode", (long)errorcode);
			Json_root.Add("countryCode", countryCode);
			Json_root.Add("baseUrl", baseUrl);
			Json_root.Add("httpsBaseUrl", httpsBaseUrl);
			Json_root.Add("resourceUrl", resourceUrl);
			Json_root.Add("launcherPath", launcherPath);
			Json_root.Add("imageUrl", imageUrl);
       		return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject JsonResult = JsonObject.Parse(strJsonFormat);
            if(JsonResult == null)
                return false;
            return LoadJSON((JsonCollection)JsonResult);
        }

        /// <summary>
        /// Reading stops on the first absent key. If "resourceUrl" is missing, seqKey through
        /// httpsBaseUrl already hold new values and resourceUrl holds whatever the failed call
        /// assigned. launcherPath and imageUrl keep their old values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
			if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
			if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
			if (!Json_root.TryGetValue("countryCode", out countryCode))
                return false;
			if (!Json_root.TryGetValue("baseUrl", out baseUrl))
                return false;
			if (!Json_root.TryGetValue("httpsBaseUrl", out httpsBaseUrl))
                return false;
			if (!Json_root.TryGetValue("resourceUrl", out resourceUrl))
                return false;
			if (!Json_root.TryGetValue("launcherPath", out launcherPath))
                return false;
			if (!Json_root.TryGetValue("imageUrl", out imageUrl))
                return false;
            return true;
        }
    }
}
