/*
 * Holds a GetContryCode_Req message made of seqKey, token and an ip string, and converts it to and
 * from a flat JSON object with exactly those keys.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetContryCode_Req : IDarMsg
    {
		/// <summary>
		/// Returned by GetMessageId. It and msgname_ are static, so every instance reports the same
		/// id and name.
		/// </summary>
		public static uint msgid_ = 980112407;
		public static string msgname_ = "GDS::GetContryCode_Req";

        public uint GetMessageId()
        {
			return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

		public uint seqKey;
		public string token;
		public string ip;

        public GetContryCode_Req()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
			token = string.Empty;
			ip = string.Empty;
        }

        /// <summary>
        /// Resets to the same defaults as Init: a zero and two empty strings.
        /// </summary>
        public void Clear()
        {
           seqKey = 0;
			token = string.Empty;
			ip = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new GetContryCode_Req();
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
            Json_root.Add("token", token);
			// An empty ip is written as an empty string, not left out.
			Json_root.Add("ip", ip);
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
        /// Requires all three keys. A document with only seqKey and token returns false after both
        /// have been overwritten.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
			if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
			if (!Json_root.TryGetValue("token", out token))
                return false;
			if (!Json_root.TryGetValue("ip", out ip))
                return false;
            return true;
        }
    }
}
