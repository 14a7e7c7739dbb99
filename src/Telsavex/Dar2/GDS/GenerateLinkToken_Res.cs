/*
 * Carries the reply to a link-token request as JSON: the echoed seqKey, an error code and a nested
 * LinkTokenInfo as a sub-object. SaveJSON builds the child collection through tokenInfo.SaveJSON
 * before adding it. LoadJSON reads the two numbers, then hands the tokenInfo sub-object to that
 * object's own loader.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class GenerateLinkToken_Res : IDarMsg
	{
		public static uint msgid_ = 3175431822;
		public static string msgname_ = "GDS::GenerateLinkToken_Res";

		public uint seqKey;
		public uint errorcode;
		/// <summary>
		/// Created once with the instance; Init leaves it as it was built, while Clear resets it in
		/// place.
		/// </summary>
		public LinkTokenInfo tokenInfo = new LinkTokenInfo();

		public GenerateLinkToken_Res()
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
			errorcode = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			tokenInfo.Clear();
		}

		public IDarMsg NewInstance() { return new GenerateLinkToken_Res(); }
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
			Json_root.Add("errorcode", (long)errorcode);

			JsonCollection Json_tokenInfo = new JsonCollection();
			// If the nested save fails, nothing is added under tokenInfo, the method returns false
			// and ToString falls back to "{}".
			if (tokenInfo.SaveJSON(Json_tokenInfo) == false)
				return false;

			Json_root.Add("tokenInfo", Json_tokenInfo);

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

			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
				return false	;

			// tokenInfo is optional on load: when the key is absent, the existing tokenInfo is
			// kept and the method still succeeds.
			if (Json_root["tokenInfo"] != null)
			{
			JsonObject Json_tokenInfo = Json_root["tokenInfo"] as JsonObject;
				if (tokenInfo.LoadJSON(Json_tokenInfo as JsonCollection) == false)
					return false;
			}
			return true;
		}
	}
}
