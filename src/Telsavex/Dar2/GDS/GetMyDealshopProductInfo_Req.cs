/*
 * Request message that carries a sequence key, a token and a 64-bit user id, and converts to and
 * from a JSON collection under keys that match the field names. The constructor calls Init, so a
 * new instance starts at zero and empty strings. ToString renders what SaveJSON writes, and
 * LoadJSON(string) parses the text and then hands off to the collection overload.
 */
using System;
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetMyDealshopProductInfo_Req : IDarMsg {
		public static
			uint msgid_ = 3819670663;
		public static
			string msgname_ = "GDS::GetMyDealshopProductInfo_Req";
		public
			uint seqKey;
		public
			string token;
		public
			Int64	uid;
		public GetMyDealshopProductInfo_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
		}
		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
		}
		public IDarMsg NewInstance() { return new GetMyDealshopProductInfo_Req(); }
		public override string ToString() {
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add((string)"seqKey",	(long)seqKey);
			Json_root.Add((string)"token",	token);
			// uid is written as decimal text rather than a JSON number, so 42 becomes "42";
			// LoadJSON reads it back through the Int64 TryGetValue overload.
			Json_root.Add((string)"uid",	uid.ToString());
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
				if (!Json_root.TryGetValue((string)"uid", out uid))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
