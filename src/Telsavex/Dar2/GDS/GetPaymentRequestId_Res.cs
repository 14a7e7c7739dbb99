/*
 * Response to the payment request id request, carrying a sequence key, an error code, a nested
 * UserKey, a nested PaymentRequestIdResult and the product id string. SaveJSON writes the two
 * scalars, the two nested objects and then gameProductId. LoadJSON reads them in that order,
 * treating the nested objects as optional and the three scalar keys as required.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetPaymentRequestId_Res : IDarMsg {
		public static
			uint msgid_ = 369565449;
		public static
			string msgname_ = "GDS::GetPaymentRequestId_Res";
		public
			uint seqKey;
		public
			uint errorcode;
		public
			Telsavex.Dar2.Odin.UserManager.UserKey	userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public
			PaymentRequestIdResult	result = new PaymentRequestIdResult();
		public
			string	gameProductId;
		public GetPaymentRequestId_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Init resets seqKey, errorcode and gameProductId only; Clear also clears userKey and
		/// result, for reuse.
		/// </summary>
		public void Init() {
			seqKey = 0;
			errorcode = 0;
			gameProductId = string.Empty;
		}
		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			userKey.Clear();
			result.Clear();
			gameProductId = string.Empty;
		}
		public IDarMsg NewInstance() { return new GetPaymentRequestId_Res(); }
		public override string ToString() {
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add((string)"seqKey",	(long)seqKey);
			Json_root.Add((string)"errorcode",	(long)errorcode);
			{
				JsonCollection obj = new JsonCollection();
				if (!userKey.SaveJSON(obj))
					return false;
				Json_root.Add((string)"userKey", obj);
			}
			{
				JsonCollection obj = new JsonCollection();
				// If result fails to save, SaveJSON returns false without adding gameProductId,
				// and ToString returns "{}".
				if (!result.SaveJSON(obj))
					return false;
				Json_root.Add((string)"result", obj);
			}
			Json_root.Add((string)"gameProductId",	gameProductId);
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
				if (!Json_root.TryGetValue((string)"errorcode", out errorcode))
					break ;
				if (	null != Json_root[(string)"userKey"]
					&&	!userKey.LoadJSON((JsonCollection)(object)Json_root[(string)"userKey"]))
					break ;
				if (	null != Json_root[(string)"result"]
					&&	!result.LoadJSON((JsonCollection)(object)Json_root[(string)"result"]))
					break ;
				// gameProductId is read last, so its absence returns false after userKey and
				// result may already have been overwritten.
				if (!Json_root.TryGetValue((string)"gameProductId", out gameProductId))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
