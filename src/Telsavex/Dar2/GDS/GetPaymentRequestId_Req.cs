/*
 * Request for a payment request id, carrying a sequence key, a token, a nested UserKey, a nested
 * PaymentRequestIdInfo, and three strings for the product id, location and popup id. SaveJSON
 * writes the scalars, then both nested objects, then the three strings, and LoadJSON reads them in
 * the same order. The nested objects are optional on load, but each of the five scalar keys must
 * be present.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetPaymentRequestId_Req : IDarMsg {
		public static
			uint msgid_ = 1210559432;
		public static
			string msgname_ = "GDS::GetPaymentRequestId_Req";
		public
			uint seqKey;
		public
			string token;
		public
			Telsavex.Dar2.Odin.UserManager.UserKey	userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public
			PaymentRequestIdInfo	info = new PaymentRequestIdInfo();
		public
			string	gameProductId;
		public
			string	location;
		public
			string	popupId;
		public GetPaymentRequestId_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Init resets the five scalars only; userKey and info come from their field initializers,
		/// and Clear also clears them.
		/// </summary>
		public void Init() {
			seqKey = 0;
			token = string.Empty;
			gameProductId = string.Empty;
			location = string.Empty;
			popupId = string.Empty;
		}
		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			userKey.Clear();
			info.Clear();
			gameProductId = string.Empty;
			location = string.Empty;
			popupId = string.Empty;
		}
		public IDarMsg NewInstance() { return new GetPaymentRequestId_Req(); }
		public override string ToString() {
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add((string)"seqKey",	(long)seqKey);
			Json_root.Add((string)"token",	token);
			{
				JsonCollection obj = new JsonCollection();
				if (!userKey.SaveJSON(obj))
					return false;
				Json_root.Add((string)"userKey", obj);
			}
			{
				// A failed info save returns false after seqKey, token and userKey are already in
				// Json_root and before the three strings are added.
				JsonCollection obj = new JsonCollection();
				if (!info.SaveJSON(obj))
					return false;
				Json_root.Add((string)"info", obj);
			}
			Json_root.Add((string)"gameProductId",	gameProductId);
			Json_root.Add((string)"location",	location);
			Json_root.Add((string)"popupId",	popupId);
			return true;
		}
		public bool LoadJSON(string strJsonFormat) {
			JsonObject obj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)(object)obj;
			if (null == obj)
				return false;
			return LoadJSON(Json_root);
		}
		public bool LoadJSON(JsonCollection Json_root) {
			do {
				if (!Json_root.TryGetValue((string)"seqKey", out seqKey))
					break ;
				if (!Json_root.TryGetValue((string)"token", out token))
					break ;
				if (	null != Json_root[(string)"userKey"]
					&&	!userKey.LoadJSON((JsonCollection)(object)Json_root[(string)"userKey"]))
					break ;
				if (	null != Json_root[(string)"info"]
					&&	!info.LoadJSON((JsonCollection)(object)Json_root[(string)"info"]))
					break ;
				// Reaching this point means any nested objects that were present have loaded. A
				// missing gameProductId, location or popupId still makes the whole load return
				// false.
				if (!Json_root.TryGetValue((string)"gameProductId", out gameProductId))
					break ;
				if (!Json_root.TryGetValue((string)"location", out location))
					break ;
				if (!Json_root.TryGetValue((string)"popupId", out popupId))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
