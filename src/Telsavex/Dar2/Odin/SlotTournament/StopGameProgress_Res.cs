/*
 * Carries a sequence key and a start/end pair for a stop response. It has the same fields and JSON
 * shape as StopGameProgress_Req; only the message id and name differ.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class StopGameProgress_Res : IDarMsg 
	{
		public static UInt32 msgid_ = 1988907926;
		public static string msgname_ = "Odin::SlotTournament::StopGameProgress_Res";
		public UInt32 seqKey;
		public Int64 start;
		public Int64 end;

		public StopGameProgress_Res()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return StopGameProgress_Res.msgid_;
		}

		public string GetMessageName()
		{
			return StopGameProgress_Res.msgname_;
		}

		public void Init()
		{
			// Init and Clear set the same zero defaults.
			seqKey = 0;
			start = 0;
			end = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			start = 0;
			end = 0;
		}

		public IDarMsg NewInstance()
		{
			return new StopGameProgress_Res();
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
			// seqKey is widened to Int64 before writing, so 4294967295 is written as 4294967295
			// and not as -1.
			Json_root.Add("seqKey", (System.Int64)this.seqKey); 
			// start and end are written as decimal text, so a start of 5 becomes "5".
			Json_root.Add("start", this.start.ToString()); 
			Json_root.Add("end", this.end.ToString()); 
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
			// All three keys are required. Reading stops at the first missing one and returns
			// false; fields already read keep their new values.
			if (!Json_root.TryGetValue("seqKey", out this.seqKey))
			{ return (false); }
			if (!Json_root.TryGetValue("start", out this.start))
			{ return (false); }
			if (!Json_root.TryGetValue("end", out this.end))
			{ return (false); }
			return (true);
		}
	}
}
