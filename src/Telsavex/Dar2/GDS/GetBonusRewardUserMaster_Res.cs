/*
 * Holds a GetBonusRewardUserMaster_Res message: seqKey, errorcode, a key with an int value, two
 * date strings and a result string. Save writes seven flat keys. Load reads them back in the same
 * order and needs all seven.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetBonusRewardUserMaster_Res : IDarMsg
    {
		public static uint msgid_ = 673533548;
		public static string msgname_ = "GDS::GetBonusRewardUserMaster_Res";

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
		public string key;
		/// <summary>
		/// Because this is an int, it is written as a JSON number rather than as text like the
		/// 64-bit fields.
		/// </summary>
		public int value;
		/// <summary>
		/// Dates are kept as plain strings, and nothing here parses or checks their format.
		/// </summary>
		public string createdate;
		public string updatedate;
		public string result;

        public GetBonusRewardUserMaster_Res()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
			key = string.Empty;
			value = 0;
			createdate = string.Empty;
			updatedate = string.Empty;
			result = string.Empty;
        }

        public void Clear()
        {
           seqKey = 0;
           errorcode = 0;
			key = string.Empty;
			value = 0;
			createdate = string.Empty;
			updatedate = string.Empty;
			result = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new GetBonusRewardUserMaster_Res();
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
            // errorcode is widened like seqKey, so 4294967295 is written as 4294967295 and not as
            // -1.
            Json_root.Add("errorcode", (long)errorcode);
			Json_root.Add("key", key);
			Json_root.Add("value",  value);
			Json_root.Add("createdate", createdate);
			Json_root.Add("updatedate", updatedate);
			Json_root.Add("result", result);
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
        /// Every key is mandatory. If only "result" is missing, the method returns false after it
        /// has already filled the six earlier fields.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
			if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
			if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
			if (!Json_root.TryGetValue("key", out key))
                return false;
			// The out target is the int field itself, so the int overload of TryGetValue is the
			// one called.
			if (!Json_root.TryGetValue("value", out value))
                return false;
			if (!Json_root.TryGetValue("createdate", out createdate))
                return false;
			if (!Json_root.TryGetValue("updatedate", out updatedate))
                return false;
			if (!Json_root.TryGetValue("result", out result))
                return false;
            return true;
        }
    }
}
