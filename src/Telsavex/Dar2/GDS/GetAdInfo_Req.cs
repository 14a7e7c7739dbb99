/*
 * Carries a request for ad information about one uid, with seqKey and token, as a flat JSON
 * object. SaveJSON always returns true, and LoadJSON reads the three keys back in order.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class GetAdInfo_Req : IDarMsg
	{
		public static uint msgid_ = 468098805;
		public static string msgname_ = "GDS::GetAdInfo_Req";

		public uint seqKey;
		public string token;
		
		public long uid;

		public GetAdInfo_Req()
		{
			Init();
		}
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}

		public void Init()
		{
			seqKey = 0;
			token = string.Empty;
			uid = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			uid = 0;
		}

		public IDarMsg NewInstance() { return new GetAdInfo_Req(); }
		public override string ToString()
		{
			JsonCollection root = new JsonCollection();
			if (SaveJSON(root) == false)
				return "{}";

			return root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("token", token);
			// uid is written as a decimal string, so 9876543210 becomes "9876543210", while seqKey
			// is written as a number widened to long.
			Json_root.Add("uid", uid.ToString());

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			var Json_object = JsonObject.Parse(strJsonFormat);
			JsonCollection _Json_root = Json_object as JsonCollection;

			if (Json_object == null)
				return false;

			return LoadJSON(_Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// Each key is required; the first absent one ends the load with false after the
			// earlier fields are already set.
			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
				return false	;

			if (Json_root.TryGetValue("token", out token) == false)
				return false	;

			if (Json_root.TryGetValue("uid", out uid) == false)
				return false	;

			return true;
		}
	}
}
