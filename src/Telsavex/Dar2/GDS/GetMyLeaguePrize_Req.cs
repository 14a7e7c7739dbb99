/*
 * Request for a user's league prize, carrying a sequence key, a token, a user id and a league id
 * string, with JSON save and load under keys named after the fields. Init and Clear reset the same
 * four fields, so either one returns the object to its freshly built state.
 */
using System;
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetMyLeaguePrize_Req : IDarMsg {
		public static
			uint msgid_ = 1384515386;
		public static
			string msgname_ = "GDS::GetMyLeaguePrize_Req";
		public
			uint seqKey;
		public
			string token;
		public
			Int64	uid;
		public
			string	leagueID;
		public GetMyLeaguePrize_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			leagueID = string.Empty;
		}
		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			leagueID = string.Empty;
		}
		public IDarMsg NewInstance() { return new GetMyLeaguePrize_Req(); }
		public override string ToString() {
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add((string)"seqKey",	(long)seqKey);
			Json_root.Add((string)"token",	token);
			// Only uid is written as text; seqKey is widened to long, so every uint value, up to
			// 4294967295, fits as a JSON number.
			Json_root.Add((string)"uid",	uid.ToString());
			Json_root.Add((string)"leagueID",	leagueID);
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
		/// Fields are read in save order. A missing key breaks out of the do/while(false) with the
		/// earlier fields already overwritten and the later ones unchanged.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root) {
			do {
				if (!Json_root.TryGetValue((string)"seqKey", out seqKey))
					break ;
				if (!Json_root.TryGetValue((string)"token", out token))
					break ;
				if (!Json_root.TryGetValue((string)"uid", out uid))
					break ;
				if (!Json_root.TryGetValue((string)"leagueID", out leagueID))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
