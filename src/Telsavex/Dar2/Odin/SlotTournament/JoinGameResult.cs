/*
 * Carries three 64-bit ids, gameUid, uid and tuid, and moves them to and from JSON. SaveJSON
 * writes each id as text, and LoadJSON requires all three keys.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class JoinGameResult : IDarMsg 
	{
		public static UInt32 msgid_ = 491669966;
		public static string msgname_ = "Odin::SlotTournament::JoinGameResult";
		public Int64 gameUid;
		public Int64 uid;
		public Int64 tuid;

		public JoinGameResult()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return JoinGameResult.msgid_;
		}

		public string GetMessageName()
		{
			return JoinGameResult.msgname_;
		}

		public void Init()
		{
			gameUid = 0;
			uid = 0;
			tuid = 0;
		}

		public void Clear()
		{
			gameUid = 0;
			uid = 0;
			tuid = 0;
		}

		public IDarMsg NewInstance()
		{
			return new JoinGameResult();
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
			// Each Int64 is written as decimal text, so a gameUid of 42 becomes "42", not the
			// number 42.
			Json_root.Add("gameUid", this.gameUid.ToString()); 
			Json_root.Add("uid", this.uid.ToString()); 
			Json_root.Add("tuid", this.tuid.ToString()); 
			return (true);
		}

		public bool LoadJSON(string strJsonFormat)
		{
			// Returns false when the parsed object is null; otherwise the collection overload does
			// the field reads.
			JsonObject o = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)o;
			if (o == null)
			{ return (false); }
			return (this.LoadJSON(Json_root));
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// The keys are checked in order and the first missing one returns false. A missing uid
			// leaves gameUid already loaded and tuid not yet read.
			if (!Json_root.TryGetValue("gameUid", out this.gameUid))
			{ return (false); }
			if (!Json_root.TryGetValue("uid", out this.uid))
			{ return (false); }
			if (!Json_root.TryGetValue("tuid", out this.tuid))
			{ return (false); }
			return (true);
		}
	}
}
