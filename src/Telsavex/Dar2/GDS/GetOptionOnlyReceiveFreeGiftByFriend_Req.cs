/*
 * Request for the user's OnlyReceiveFreeGiftByFriend option, carrying a sequence key, a token and
 * a nested UserKey record, with JSON save and load. The UserKey is saved into its own collection
 * under "userKey" after the two scalars. Loading reads the scalars first and then delegates to
 * UserKey.LoadJSON.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetOptionOnlyReceiveFreeGiftByFriend_Req : IDarMsg {
		public static
			uint msgid_ = 4079920261;
		public static
			string msgname_ = "GDS::GetOptionOnlyReceiveFreeGiftByFriend_Req";
		public
			uint seqKey;
		public
			string token;
		public
			Telsavex.Dar2.Odin.UserManager.UserKey	userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public GetOptionOnlyReceiveFreeGiftByFriend_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Init resets only the scalars because the initializer has just built userKey; Clear also
		/// clears userKey.
		/// </summary>
		public void Init() {
			seqKey = 0;
			token = string.Empty;
		}
		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			userKey.Clear();
		}
		public IDarMsg NewInstance() { return new GetOptionOnlyReceiveFreeGiftByFriend_Req(); }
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
				// If "userKey" yields null, the record keeps whatever it held before, and a
				// request loaded without it still returns true.
				if (	null != Json_root[(string)"userKey"]
					&&	!userKey.LoadJSON((JsonCollection)(object)Json_root[(string)"userKey"]))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
