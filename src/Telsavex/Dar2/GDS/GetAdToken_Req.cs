/*
 * Carries a request for an ad token of a given AdType for one uid, with seqKey and token, as a
 * flat JSON object. SaveJSON always succeeds; it writes uid as a decimal string and type as its
 * int value. LoadJSON reads all four keys back in order.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class GetAdToken_Req : IDarMsg
	{
		public static uint msgid_ = 1099613894;
		public static string msgname_ = "GDS::GetAdToken_Req";

		public uint seqKey;
		public string token;
		
		public long uid;
		public AdType type;

		public GetAdToken_Req()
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
			type = AdType.AD_NONE;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			type = AdType.AD_NONE;
		}

		public IDarMsg NewInstance() { return new GetAdToken_Req(); }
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
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("type", (int)type);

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
			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
				return false	;

			if (Json_root.TryGetValue("token", out token) == false)
				return false	;

			if (Json_root.TryGetValue("uid", out uid) == false)
				return false	;

			// type is read into an int and cast to AdType with no range check, so an unnamed
			// number such as 99 loads as it is; a missing key returns false after seqKey, token
			// and uid are already set.
			int tmp_type=0;;
			if (Json_root.TryGetValue("type", out tmp_type) == false)
				return false;
			type = (AdType)tmp_type;

			return true;
		}
	}
}
