/*
 * Carries one user's end-of-game result in a tournament: ids, rank, score and a remaining-time
 * value. SaveJSON writes the 64-bit fields as text and rank as a number. LoadJSON requires all
 * five keys.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class OnUserEndGameTournamentNotiInfo : IDarMsg 
	{
		public static UInt32 msgid_ = 4239756108;
		public static string msgname_ = "Odin::SlotTournament::OnUserEndGameTournamentNotiInfo";
		public Int64 uid;
		public Int64 gameUid;
		public Int32 rank;
		public Int64 score;
		public Int64 tournamentRemainTime;

		public OnUserEndGameTournamentNotiInfo()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return OnUserEndGameTournamentNotiInfo.msgid_;
		}

		public string GetMessageName()
		{
			return OnUserEndGameTournamentNotiInfo.msgname_;
		}

		/// <summary>
		/// Init and Clear hold the same zero defaults; keep them in step when fields change.
		/// </summary>
		public void Init()
		{
			uid = 0;
			gameUid = 0;
			rank = 0;
			score = 0;
			tournamentRemainTime = 0;
		}

		public void Clear()
		{
			uid = 0;
			gameUid = 0;
			rank = 0;
			score = 0;
			tournamentRemainTime = 0;
		}

		public IDarMsg NewInstance()
		{
			return new OnUserEndGameTournamentNotiInfo();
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
			// uid, gameUid, score and tournamentRemainTime are Int64 and go out as text; rank is
			// Int32 and goes out as a number. A score of 250 becomes "score":"250".
			Json_root.Add("uid", this.uid.ToString()); 
			Json_root.Add("gameUid", this.gameUid.ToString()); 
			Json_root.Add("rank", this.rank); 
			Json_root.Add("score", this.score.ToString()); 
			Json_root.Add("tournamentRemainTime", this.tournamentRemainTime.ToString()); 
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
			// All five keys are required and read in order. The first missing key returns false,
			// and the fields read before it keep their new values.
			if (!Json_root.TryGetValue("uid", out this.uid))
			{ return (false); }
			if (!Json_root.TryGetValue("gameUid", out this.gameUid))
			{ return (false); }
			if (!Json_root.TryGetValue("rank", out this.rank))
			{ return (false); }
			if (!Json_root.TryGetValue("score", out this.score))
			{ return (false); }
			if (!Json_root.TryGetValue("tournamentRemainTime", out this.tournamentRemainTime))
			{ return (false); }
			return (true);
		}
	}
}
