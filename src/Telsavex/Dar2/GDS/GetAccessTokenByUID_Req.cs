/*
 * Carries a request for an access token looked up by a uuid string, with a tokenType number
 * alongside seqKey and token, as a flat JSON object. SaveJSON adds the four fields and always
 * succeeds, so ToString never takes its "{}" fallback. LoadJSON reads the fields back in the same
 * order.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class GetAccessTokenByUID_Req : IDarMsg
	{
		public static uint msgid_ = 4182713611;
		public static string msgname_ = "GDS::GetAccessTokenByUID_Req";

		public uint seqKey;
		public string token;
		public string uuid;
		public int tokenType;

		public GetAccessTokenByUID_Req()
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
			uuid = string.Empty;
			tokenType = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			uuid = string.Empty;
			tokenType = 0;
		}

		public IDarMsg NewInstance() { return new GetAccessTokenByUID_Req(); }
		public override string ToString()
		{
			JsonCollection root = new JsonCollection();
			if (SaveJSON(root) == false)
				return "{}";

			return root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// seqKey goes out widened to long; tokenType is written as a plain int.
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("token", token);
			Json_root.Add("uuid", uuid);
			Json_root.Add("tokenType", tokenType);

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
			// A missing key returns false at once, and the fields read before it have already been
			// updated.
			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
				return false	;

			if (Json_root.TryGetValue("token", out token) == false)
				return false	;

			if (Json_root.TryGetValue("uuid", out uuid) == false)
				return false	;

			if (Json_root.TryGetValue("tokenType", out tokenType) == false)
				return false	;

			return true;
		}
	}
}
