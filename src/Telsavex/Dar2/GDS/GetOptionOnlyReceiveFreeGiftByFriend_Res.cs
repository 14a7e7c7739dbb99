/*
 * Response to the OnlyReceiveFreeGiftByFriend option request, holding a sequence key, an error
 * code, a nested UserKey and a nested result record with a single string value. SaveJSON writes
 * the two scalars and then the two nested objects, returning false if either nested save fails.
 * LoadJSON requires both scalars and loads each nested object only when its key yields a non-null
 * entry.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetOptionOnlyReceiveFreeGiftByFriend_Res : IDarMsg {
		public static
			uint msgid_ = 1853356972;
		public static
			string msgname_ = "GDS::GetOptionOnlyReceiveFreeGiftByFriend_Res";
		public
			uint seqKey;
		public
			uint errorcode;
		public
			Telsavex.Dar2.Odin.UserManager.UserKey	userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public
			GetOptionOnlyReceiveFreeGiftByFriendResult	result = new GetOptionOnlyReceiveFreeGiftByFriendResult();
		public GetOptionOnlyReceiveFreeGiftByFriend_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Init resets only the scalars; the nested objects come fresh from their initializers, and
		/// Clear empties them for reuse.
		/// </summary>
		public void Init() {
			seqKey = 0;
			errorcode = 0;
		}
		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			userKey.Clear();
			result.Clear();
		}
		public IDarMsg NewInstance() { return new GetOptionOnlyReceiveFreeGiftByFriend_Res(); }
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
				// userKey is saved before result, so a userKey failure leaves Json_root with just
				// seqKey and errorcode.
				JsonCollection obj = new JsonCollection();
				if (!userKey.SaveJSON(obj))
					return false;
				Json_root.Add((string)"userKey", obj);
			}
			{
				JsonCollection obj = new JsonCollection();
				if (!result.SaveJSON(obj))
					return false;
				Json_root.Add((string)"result", obj);
			}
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
				// result.LoadJSON fails only when its "value" key is missing, which makes this
				// method return false too.
				if (	null != Json_root[(string)"result"]
					&&	!result.LoadJSON((JsonCollection)(object)Json_root[(string)"result"]))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
