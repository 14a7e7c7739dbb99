/*
 * Holds a GetCDNUrl_Req message with seqKey, token and an ip string, and reads and writes it as a
 * flat JSON object of those three keys.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetCDNUrl_Req : IDarMsg
    {
		public static uint msgid_ = 3152223749;
		public static string msgname_ = "GDS::GetCDNUrl_Req";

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
		/// <summary>
		/// Kept as a string with no checks. The empty value set by Init is saved as it is.
		/// </summary>
		public string ip;

        public GetCDNUrl_Req()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
			token = string.Empty;
			ip = string.Empty;
        }

        public void Clear()
        {
           seqKey = 0;
			token = string.Empty;
			ip = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new GetCDNUrl_Req();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

		/// <summary>
		/// Always returns true, so ToString of this message never falls back to "{}".
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("token", token);
			Json_root.Add("ip", ip);
       		return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject JsonResult = JsonObject.Parse(strJsonFormat);
            if(JsonResult == null)
                return false;
            // A null result from Parse gives false. Any non-null result is cast to JsonCollection,
            // and a value that is not a collection makes that cast throw.
            return LoadJSON((JsonCollection)JsonResult);
        }

        /// <summary>
        /// All three keys are required. If "ip" is missing, the method returns false after seqKey
        /// and token have been overwritten.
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
