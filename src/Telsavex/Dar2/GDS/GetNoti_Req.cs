/*
 * Notification request with a sequence key, a token, a user id, a flag asking for the remaining
 * gift count and a platform enum, serialized to and from JSON. Init and Clear both default the
 * platform to PFT_WEBGL, so a request that never sets it reports that platform.
 */
using System;
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetNoti_Req : IDarMsg {
		public static
			uint msgid_ = 1883244405;
		public static
			string msgname_ = "GDS::GetNoti_Req";
		public
			uint seqKey;
		public
			string token;
		public
			Int64	uid;
		public
			bool	requestGiftRemain;
		public
			PlatformType	platform;
		public GetNoti_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			requestGiftRemain = false;
			platform = PlatformType.PFT_WEBGL;
		}
		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			requestGiftRemain = false;
			platform = PlatformType.PFT_WEBGL;
		}
		public IDarMsg NewInstance() { return new GetNoti_Req(); }
		public override string ToString() {
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add((string)"seqKey",	(long)seqKey);
			Json_root.Add((string)"token",	token);
			Json_root.Add((string)"uid",	uid.ToString());
			Json_root.Add((string)"requestGiftRemain",	requestGiftRemain);
			// The enum is stored as its underlying int so that it goes out as a JSON number.
			Json_root.Add((string)"platform",	(int)platform);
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
				if (!Json_root.TryGetValue((string)"requestGiftRemain", out requestGiftRemain))
					break ;
				// An enum field can't be passed as the out argument of the int overload, so the
				// value lands in a temporary int and is cast afterward. The cast accepts any
				// integer, including values with no named PlatformType member. If the key is
				// missing, platform keeps its previous value.
				int __tmp_int;
				if (!Json_root.TryGetValue((string)"platform", out __tmp_int))
					break ;
				platform = (PlatformType)__tmp_int;
				return true;
			} while(false);
			return false;
		}
	}
}
