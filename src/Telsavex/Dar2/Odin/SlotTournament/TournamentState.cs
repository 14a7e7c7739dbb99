/*
 * Carries a single Int32 state value and serializes it as {"state":n}.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class TournamentState : IDarMsg 
	{
		public static UInt32 msgid_ = 3418295609;
		public static string msgname_ = "Odin::SlotTournament::TournamentState";
		public Int32 state;

		public TournamentState()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return TournamentState.msgid_;
		}

		public string GetMessageName()
		{
			return TournamentState.msgname_;
		}

		public void Init()
		{
			// Init and Clear both reset state to 0.
			state = 0;
		}

		public void Clear()
		{
			state = 0;
		}

		public IDarMsg NewInstance()
		{
			return new TournamentState();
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
			// state is written as a JSON number, not as text, so 2 becomes "state":2.
			Json_root.Add("state", this.state); 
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
			// The key is required, and since state is passed as out, it is overwritten even when
			// the lookup fails.
			if (!Json_root.TryGetValue("state", out this.state))
			{ return (false); }
			return (true);
		}
	}
}
