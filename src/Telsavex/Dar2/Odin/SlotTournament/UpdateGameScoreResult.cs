/*
 * Carries a score update result: score and credits as 64-bit values, and rank, gameState and
 * gameUserState as 32-bit values. SaveJSON writes the two Int64 fields as text and the three Int32
 * fields as numbers. LoadJSON requires all five keys.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class UpdateGameScoreResult : IDarMsg 
	{
		public static UInt32 msgid_ = 282151559;
		public static string msgname_ = "Odin::SlotTournament::UpdateGameScoreResult";
		public Int64 score;
		public Int64 credits;
		public Int32 rank;
		public Int32 gameState;
		public Int32 gameUserState;

		public UpdateGameScoreResult()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return UpdateGameScoreResult.msgid_;
		}

		public string GetMessageName()
		{
			return UpdateGameScoreResult.msgname_;
		}

		public void Init()
		{
			// Init and Clear reset the same five fields to zero and must stay in step.
			score = 0;
			credits = 0;
			rank = 0;
			gameState = 0;
			gameUserState = 0;
		}

		public void Clear()
		{
			score = 0;
			credits = 0;
			rank = 0;
			gameState = 0;
			gameUserState = 0;
		}

		public IDarMsg NewInstance()
		{
			return new UpdateGameScoreResult();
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
			// score 900 and credits 40 go out as "score":"900" and "credits":"40", while rank 1
			// goes out as "rank":1.
			Json_root.Add("score", this.score.ToString()); 
			Json_root.Add("credits", this.credits.ToString()); 
			Json_root.Add("rank", this.rank); 
			Json_root.Add("gameState", this.gameState); 
			Json_root.Add("gameUserState", this.gameUserState); 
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
			// The keys are read in this order and each is required. A missing gameState returns
			// false after score, credits and rank were already overwritten.
			if (!Json_root.TryGetValue("score", out this.score))
			{ return (false); }
			if (!Json_root.TryGetValue("credits", out this.credits))
			{ return (false); }
			if (!Json_root.TryGetValue("rank", out this.rank))
			{ return (false); }
			if (!Json_root.TryGetValue("gameState", out this.gameState))
			{ return (false); }
			if (!Json_root.TryGetValue("gameUserState", out this.gameUserState))
			{ return (false); }
			return (true);
		}
	}
}
