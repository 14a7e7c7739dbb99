/*
 * Holds a GetBonusRewardUserMaster_Req message with seqKey, token, uid and key, and moves it
 * between these fields and JSON. SaveJSON writes the four keys and always returns true. LoadJSON
 * requires all four and fails on the first one missing.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetBonusRewardUserMaster_Req : IDarMsg
    {
		public static uint msgid_ = 1124227447;
		public static string msgname_ = "GDS::GetBonusRewardUserMaster_Req";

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
		public long uid;
		public string key;

        public GetBonusRewardUserMaster_Req()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
			token = string.Empty;
			uid = 0;
			key = string.Empty;
        }

        /// <summary>
        /// Applies the same resets as Init, so a reused instance returns to its constructor
        /// defaults.
        /// </summary>
        public void Clear()
        {
           seqKey = 0;
			token = string.Empty;
			uid = 0;
			key = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new GetBonusRewardUserMaster_Req();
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
            // The uint is cast to long, so values above int.MaxValue keep a positive sign in the
            // JSON.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("token", token);
			// uid is stored as text, so readers of the output get "123" rather than the number
			// 123.
			Json_root.Add("uid",  uid.ToString());
			Json_root.Add("key", key);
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
        /// Returns false as soon as one key is missing. Fields already assigned stay overwritten,
        /// so a failed load can leave a mix of old and new values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
			if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
			if (!Json_root.TryGetValue("token", out token))
                return false;
			if (!Json_root.TryGetValue("uid", out uid))
                return false;
			if (!Json_root.TryGetValue("key", out key))
                return false;
            return true;
        }
    }
}
