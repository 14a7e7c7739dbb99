/*
 * Message that wraps a single string saved and loaded under the key "value", and serves as the
 * nested result inside GetOptionOnlyReceiveFreeGiftByFriend_Res. It still carries its own message
 * id and name, so it can also be handled as a standalone IDarMsg.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetOptionOnlyReceiveFreeGiftByFriendResult : IDarMsg {
		public static
			uint msgid_ = 3291044047;
		public static
			string msgname_ = "GDS::GetOptionOnlyReceiveFreeGiftByFriendResult";
		public
			string	value;
		public GetOptionOnlyReceiveFreeGiftByFriendResult() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			value = string.Empty;
		}
		public void Clear() {
			value = string.Empty;
		}
		public IDarMsg NewInstance() { return new GetOptionOnlyReceiveFreeGiftByFriendResult(); }
		public override string ToString() {
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// SaveJSON has no failing path, so ToString never falls back to "{}" for this type.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add((string)"value",	value);
			return true;
		}
		public bool LoadJSON(string strJsonFormat) {
			JsonObject obj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)(object)obj;
			if (null == obj)
				return false;
			return LoadJSON(Json_root);
		}
		/// <summary>
		/// A missing "value" key returns false, and the containing response's load then returns
		/// false as well.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root) {
			do {
				if (!Json_root.TryGetValue((string)"value", out value))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
