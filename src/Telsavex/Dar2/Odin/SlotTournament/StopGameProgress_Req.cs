/*
 * Carries a sequence key and a start/end pair of 64-bit values for a stop request. SaveJSON writes
 * seqKey as a number and start and end as text. LoadJSON requires all three keys.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class StopGameProgress_Req : IDarMsg 
	{
		public static UInt32 msgid_ = 1451516308;
		public static string msgname_ = "Odin::SlotTournament::StopGameProgress_Req";
		public UInt32 seqKey;
		public Int64 start;
		public Int64 end;

		public StopGameProgress_Req()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return StopGameProgress_Req.msgid_;
		}

		public string GetMessageName()
		{
			return StopGameProgress_Req.msgname_;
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
			return new StopGameProgress_Req();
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
			// The unsigned seqKey is widened to Int64 before it is written, so a value above
			// Int32.MaxValue, such as 3000000000, stays 3000000000 rather than turning negative.
			Json_root.Add("seqKey", (System.Int64)this.seqKey); 
			// start and end are written as decimal text, so an end of 100 becomes "100".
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
			// Each key is required and read in order; the first missing key returns false, leaving
			// earlier fields already overwritten.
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
