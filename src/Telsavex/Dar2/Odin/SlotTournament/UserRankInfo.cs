/*
 * Holds one ranking row: uid, name, fbid, account site, rank, score, state and a prize flag. It
 * serializes the row to and from a JsonCollection. UserRankInfoList and
 * OnUpdateSlotTournamentUserRankNotiInfo save and load each row through these methods.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class UserRankInfo : IDarMsg 
	{
		public static UInt32 msgid_ = 3505666358;
		public static string msgname_ = "Odin::SlotTournament::UserRankInfo";
		public Int64 uid;
		public string name;
		public string fbid;
		public Int32 accountSite;
		public Int32 rank;
		public Int64 score;
		public Int32 state;
		public bool isAcceptablePrize;

		public UserRankInfo()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return UserRankInfo.msgid_;
		}

		public string GetMessageName()
		{
			return UserRankInfo.msgname_;
		}

		public void Init()
		{
			// The strings start as empty rather than null, so saving a fresh row writes "name":""
			// and "fbid":"".
			uid = 0;
			name = string.Empty;
			fbid = string.Empty;
			accountSite = 0;
			rank = 0;
			score = 0;
			state = 0;
			isAcceptablePrize = false;
		}

		public void Clear()
		{
			uid = 0;
			name = string.Empty;
			fbid = string.Empty;
			accountSite = 0;
			rank = 0;
			score = 0;
			state = 0;
			isAcceptablePrize = false;
		}

		public IDarMsg NewInstance()
		{
			return new UserRankInfo();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (!this.SaveJSON(Json_root))
			{ return "{}";}
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// uid and score are Int64 and go out as text; accountSite, rank and state go out as
			// numbers; isAcceptablePrize goes out as a JSON boolean. A score of 1200 becomes
			// "score":"1200".
			Json_root.Add("uid", this.uid.ToString()); 
			Json_root.Add("name", this.name); 
			Json_root.Add("fbid", this.fbid); 
			Json_root.Add("accountSite", this.accountSite); 
			Json_root.Add("rank", this.rank); 
			Json_root.Add("score", this.score.ToString()); 
			Json_root.Add("state", this.state); 
			Json_root.Add("isAcceptablePrize", this.isAcceptablePrize); 
			return (true);
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject o = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)o;
			if (o == null)
			{ return (false); }
			return (this.LoadJSON(Json_root));
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// All eight keys are required and read in order. One missing key returns false, and a
			// list loading this row then fails as a whole.
			if (!Json_root.TryGetValue("uid", out this.uid))
			{ return (false); }
			if (!Json_root.TryGetValue("name", out this.name))
			{ return (false); }
			if (!Json_root.TryGetValue("fbid", out this.fbid))
			{ return (false); }
			if (!Json_root.TryGetValue("accountSite", out this.accountSite))
			{ return (false); }
			if (!Json_root.TryGetValue("rank", out this.rank))
			{ return (false); }
			if (!Json_root.TryGetValue("score", out this.score))
			{ return (false); }
			if (!Json_root.TryGetValue("state", out this.state))
			{ return (false); }
			if (!Json_root.TryGetValue("isAcceptablePrize", out this.isAcceptablePrize))
			{ return (false); }
			return (true);
		}
	}
}
