/*
 * Response holding a user's league standing: error code, league id, total users, rank, prize pool,
 * a lounge flag with its expiry time, and a nested reward record. SaveJSON writes the scalars,
 * nests the reward under "reward" and then appends the expiry; LoadJSON reads everything back in
 * that same order. The Int64 values (uid, prizePool, loungeExpireUTCTime) travel as decimal text,
 * while the int and bool fields are plain JSON values.
 */
using System;
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetMyLeaguePrize_Res : IDarMsg {
		public static
			uint msgid_ = 645342521;
		public static
			string msgname_ = "GDS::GetMyLeaguePrize_Res";
		public
			uint seqKey;
		public
			uint errorcode;
		public
			Int64	uid;
		public
			string	leagueID;
		public
			int	totalUsers;
		public
			int	rank;
		public
			Int64	prizePool;
		public
			bool	lounge;
		public
			Telsavex.Dar2.SlotMachine._LeagueReward	reward = new Telsavex.Dar2.SlotMachine._LeagueReward();
		public
			Int64	loungeExpireUTCTime;
		public GetMyLeaguePrize_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Init skips reward because the field initializer supplies a fresh one; Clear resets it as
		/// well, for reuse.
		/// </summary>
		public void Init() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			leagueID = string.Empty;
			totalUsers = 0;
			rank = 0;
			prizePool = 0;
			lounge = false;
			loungeExpireUTCTime = 0;
		}
		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			leagueID = string.Empty;
			totalUsers = 0;
			rank = 0;
			prizePool = 0;
			lounge = false;
			reward.Clear();
			loungeExpireUTCTime = 0;
		}
		public IDarMsg NewInstance() { return new GetMyLeaguePrize_Res(); }
		public override string ToString() {
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add((string)"seqKey",	(long)seqKey);
			Json_root.Add((string)"errorcode",	(long)errorcode);
			Json_root.Add((string)"uid",	uid.ToString());
			Json_root.Add((string)"leagueID",	leagueID);
			Json_root.Add((string)"totalUsers",	totalUsers);
			Json_root.Add((string)"rank",	rank);
			// prizePool is turned into text the same way as uid, so 1500000 becomes "1500000".
			Json_root.Add((string)"prizePool",	prizePool.ToString());
			Json_root.Add((string)"lounge",	lounge);
			{
				JsonCollection obj = new JsonCollection();
				// A failed reward save returns false before loungeExpireUTCTime is added, leaving
				// Json_root with only the keys written so far.
				if (!reward.SaveJSON(obj))
					return false;
				Json_root.Add((string)"reward", obj);
			}
			Json_root.Add((string)"loungeExpireUTCTime",	loungeExpireUTCTime.ToString());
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
				if (!Json_root.TryGetValue((string)"uid", out uid))
					break ;
				if (!Json_root.TryGetValue((string)"leagueID", out leagueID))
					break ;
				if (!Json_root.TryGetValue((string)"totalUsers", out totalUsers))
					break ;
				if (!Json_root.TryGetValue((string)"rank", out rank))
					break ;
				if (!Json_root.TryGetValue((string)"prizePool", out prizePool))
					break ;
				if (!Json_root.TryGetValue((string)"lounge", out lounge))
					break ;
				// A null reward entry is tolerated and loading moves on to the expiry time; an
				// entry that is present but fails to load ends the method with false.
				if (	null != Json_root[(string)"reward"]
					&&	!reward.LoadJSON((JsonCollection)(object)Json_root[(string)"reward"]))
					break ;
				if (!Json_root.TryGetValue((string)"loungeExpireUTCTime", out loungeExpireUTCTime))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
