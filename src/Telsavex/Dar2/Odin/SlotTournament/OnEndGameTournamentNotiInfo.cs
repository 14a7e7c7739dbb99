/*
 * Carries end-of-tournament values for one user: ids, tournament number, prize money, rank and
 * total player count. SaveJSON writes the 64-bit fields as text and the 32-bit fields as JSON
 * numbers. LoadJSON requires every key. The constructor calls Init, and Clear resets the instance
 * for reuse.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class OnEndGameTournamentNotiInfo : IDarMsg 
	{
		public static UInt32 msgid_ = 3112915237;
		public static string msgname_ = "Odin::SlotTournament::OnEndGameTournamentNotiInfo";
		public Int64 uid;
		public Int64 gameUid;
		public Int32 tournamentNo;
		public Int64 prizeMoney;
		public Int32 rank;
		public Int32 totPlayerCnt;

		public OnEndGameTournamentNotiInfo()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return OnEndGameTournamentNotiInfo.msgid_;
		}

		public string GetMessageName()
		{
			return OnEndGameTournamentNotiInfo.msgname_;
		}

		/// <summary>
		/// Init and Clear assign the same zero values; a field added to one must be added to the
		/// other or a reused instance keeps stale data.
		/// </summary>
		public void Init()
		{
			uid = 0;
			gameUid = 0;
			tournamentNo = 0;
			prizeMoney = 0;
			rank = 0;
			totPlayerCnt = 0;
		}

		public void Clear()
		{
			uid = 0;
			gameUid = 0;
			tournamentNo = 0;
			prizeMoney = 0;
			rank = 0;
			totPlayerCnt = 0;
		}

		public IDarMsg NewInstance()
		{
			return new OnEndGameTournamentNotiInfo();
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
			// The Int64 fields uid, gameUid and prizeMoney go out as text and the Int32 fields as
			// numbers; prizeMoney 1500 and rank 3 become "prizeMoney":"1500" and "rank":3.
			Json_root.Add("uid", this.uid.ToString()); 
			Json_root.Add("gameUid", this.gameUid.ToString()); 
			Json_root.Add("tournamentNo", this.tournamentNo); 
			Json_root.Add("prizeMoney", this.prizeMoney.ToString()); 
			Json_root.Add("rank", this.rank); 
			Json_root.Add("totPlayerCnt", this.totPlayerCnt); 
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
			// All six keys are required and are read in this order. A missing rank returns false
			// after uid, gameUid, tournamentNo and prizeMoney were already overwritten.
			if (!Json_root.TryGetValue("uid", out this.uid))
			{ return (false); }
			if (!Json_root.TryGetValue("gameUid", out this.gameUid))
			{ return (false); }
			if (!Json_root.TryGetValue("tournamentNo", out this.tournamentNo))
			{ return (false); }
			if (!Json_root.TryGetValue("prizeMoney", out this.prizeMoney))
			{ return (false); }
			if (!Json_root.TryGetValue("rank", out this.rank))
			{ return (false); }
			if (!Json_root.TryGetValue("totPlayerCnt", out this.totPlayerCnt))
			{ return (false); }
			return (true);
		}
	}
}
