/*
 * Carries a request to claim an ad reward: the uid, an ADToken string, the ad platform and a
 * placementId, plus seqKey and token. SaveJSON writes the enum as its int value. LoadJSON reads it
 * back through an int and casts it, with every key required in order.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class GetAdReward_Req : IDarMsg
	{
		public static uint msgid_ = 1314819882;
		public static string msgname_ = "GDS::GetAdReward_Req";

		public uint seqKey;
		public string token;
		
		public long uid;
		public string ADToken;
		public AdPlatform adPlatform;
		public string placementId;

		public GetAdReward_Req()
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
			ADToken = string.Empty;
			adPlatform = AdPlatform.ADPLATFROM_NONE;
			placementId = string.Empty;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			ADToken = string.Empty;
			adPlatform = AdPlatform.ADPLATFROM_NONE;
			placementId = string.Empty;
		}

		public IDarMsg NewInstance() { return new GetAdReward_Req(); }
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
			Json_root.Add("ADToken", ADToken);
			// The enum is stored as its underlying number, so a platform member with value 2 is
			// written as 2; renumbering AdPlatform therefore changes what is sent and read.
			Json_root.Add("adPlatform", (int)adPlatform);
			Json_root.Add("placementId", placementId);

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

			if (Json_root.TryGetValue("ADToken", out ADToken) == false)
				return false	;

			// The value is read into an int and then cast; the cast does no range check, so a
			// number with no named AdPlatform member still loads and is kept as it is.
			int tmp_adPlatform=0;;
			if (Json_root.TryGetValue("adPlatform", out tmp_adPlatform) == false)
				return false;
			adPlatform = (AdPlatform)tmp_adPlatform;

			if (Json_root.TryGetValue("placementId", out placementId) == false)
				return false	;

			return true;
		}
	}
}
