/*
 * Holds a GetCareProgramMoney_Req message with seqKey, token and uid. It is saved as a flat
 * three-key JSON object and parsed back with all three keys required.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetCareProgramMoney_Req : IDarMsg
    {
		public static uint msgid_ = 3579337215;
		public static string msgname_ = "GDS::GetCareProgramMoney_Req";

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
		/// A 64-bit value that SaveJSON writes as its decimal text.
		/// </summary>
		public long uid;

        public GetCareProgramMoney_Req()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
			token = string.Empty;
			uid = 0;
        }

        /// <summary>
        /// Mirrors Init field for field. There are no nested objects, so nothing else needs
        /// resetting.
        /// </summary>
        public void Clear()
        {
           seqKey = 0;
			token = string.Empty;
			uid = 0;
        }

        public IDarMsg NewInstance()
        {
            return new GetCareProgramMoney_Req();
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
            // Cast to long so the full uint range is written without sign wrap.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("token", token);
			Json_root.Add("uid",  uid.ToString());
       		return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject JsonResult = JsonObject.Parse(strJsonFormat);
            // JSON text that parses to null is rejected here before any field is touched.
            if(JsonResult == null)
                return false;
            return LoadJSON((JsonCollection)JsonResult);
        }

        /// <summary>
        /// The first missing key returns false, and fields set before it keep the loaded values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
			if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
			if (!Json_root.TryGetValue("token", out token))
                return false;
			if (!Json_root.TryGetValue("uid", out uid))
                return false;
            return true;
        }
    }
}
