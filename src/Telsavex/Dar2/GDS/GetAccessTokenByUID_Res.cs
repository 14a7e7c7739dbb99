/*
 * Carries the reply to an access-token lookup as JSON: the echoed seqKey, an error code and a
 * nested AccessTokenInfo written as the tokenInfo sub-object. Serialization hands the sub-object
 * to AccessTokenInfo's own SaveJSON and LoadJSON, so a change to its fields needs no edit here.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class GetAccessTokenByUID_Res : IDarMsg
	{
		public static uint msgid_ = 3088314976;
		public static string msgname_ = "GDS::GetAccessTokenByUID_Res";

		public uint seqKey;
		public uint errorcode;
		public AccessTokenInfo tokenInfo = new AccessTokenInfo();

		public GetAccessTokenByUID_Res()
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

		/// <summary>
		/// Init resets only the two numbers; tokenInfo keeps whatever its constructor set, and only
		/// Clear resets it in place.
		/// </summary>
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

		public IDarMsg NewInstance() { return new GetAccessTokenByUID_Res(); }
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
			// A failed nested save returns false after seqKey and errorcode are already in
			// Json_root; ToString discards that root and returns "{}".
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

			// A reply without tokenInfo still loads successfully and keeps the previous tokenInfo
			// contents.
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
