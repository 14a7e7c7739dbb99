/*
 * Carries a request to create a link token for one player, with the bonus, pay code, entry limit
 * and expiry it should hold, as a flat JSON object. SaveJSON writes every field into a
 * JsonCollection the caller supplies, and ToString renders that collection. The LoadJSON overloads
 * parse text, then copy each key back into the fields in a fixed order and fail on the first
 * missing key. Init and Clear set the same defaults, zero and the empty string.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class GenerateLinkToken_Req : IDarMsg
	{
		/// <summary>
		/// Fixed numeric id for this message type, returned by GetMessageId; msgname_ is the
		/// matching text name returned by GetMessageName.
		/// </summary>
		public static uint msgid_ = 1450533526;
		public static string msgname_ = "GDS::GenerateLinkToken_Req";

		public uint seqKey;
		public string token;
		
		public long puid;
		public string bonusMainKey;
		public int bonusType;
		public long bonusMoney;
		public string payCode;
		public int maxEntryCount;
		public int expireDate;

		public GenerateLinkToken_Req()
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
			puid = 0;
			bonusMainKey = string.Empty;
			bonusType = 0;
			bonusMoney = 0;
			payCode = string.Empty;
			maxEntryCount = 0;
			expireDate = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			puid = 0;
			bonusMainKey = string.Empty;
			bonusType = 0;
			bonusMoney = 0;
			payCode = string.Empty;
			maxEntryCount = 0;
			expireDate = 0;
		}

		public IDarMsg NewInstance() { return new GenerateLinkToken_Req(); }
		public override string ToString()
		{
			JsonCollection root = new JsonCollection();
			if (SaveJSON(root) == false)
				return "{}";

			return root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// seqKey is widened from uint to long, so values up to 4294967295 are written as
			// non-negative numbers.
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("token", token);
			// puid and bonusMoney are written as decimal strings, so puid 1234567890123 becomes
			// "1234567890123", while the int fields go in as plain numbers.
			Json_root.Add("puid", puid.ToString());
			Json_root.Add("bonusMainKey", bonusMainKey);
			Json_root.Add("bonusType", bonusType);
			Json_root.Add("bonusMoney", bonusMoney.ToString());
			Json_root.Add("payCode", payCode);
			Json_root.Add("maxEntryCount", maxEntryCount);
			Json_root.Add("expireDate", expireDate);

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
			// Keys are read in this order and the first missing one returns false; fields read
			// before it keep their new values, so a failed load can leave the object partly
			// overwritten.
			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
				return false	;

			if (Json_root.TryGetValue("token", out token) == false)
				return false	;

			if (Json_root.TryGetValue("puid", out puid) == false)
				return false	;

			if (Json_root.TryGetValue("bonusMainKey", out bonusMainKey) == false)
				return false	;

			if (Json_root.TryGetValue("bonusType", out bonusType) == false)
				return false	;

			if (Json_root.TryGetValue("bonusMoney", out bonusMoney) == false)
				return false	;

			if (Json_root.TryGetValue("payCode", out payCode) == false)
				return false	;

			if (Json_root.TryGetValue("maxEntryCount", out maxEntryCount) == false)
				return false	;

			if (Json_root.TryGetValue("expireDate", out expireDate) == false)
				return false	;

			return true;
		}
	}
}
