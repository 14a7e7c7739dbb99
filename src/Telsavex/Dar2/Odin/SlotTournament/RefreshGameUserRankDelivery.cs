/*
 * Carries a gameUid and a uid pair. SaveJSON writes both as text, and LoadJSON needs both keys.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class RefreshGameUserRankDelivery : IDarMsg 
	{
		public static UInt32 msgid_ = 3602150294;
		public static string msgname_ = "Odin::SlotTournament::RefreshGameUserRankDelivery";
		public Int64 gameUid;
		public Int64 uid;

		public RefreshGameUserRankDelivery()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return RefreshGameUserRankDelivery.msgid_;
		}

		public string GetMessageName()
		{
			return RefreshGameUserRankDelivery.msgname_;
		}

		public void Init()
		{
			gameUid = 0;
			uid = 0;
		}

		public void Clear()
		{
			gameUid = 0;
			uid = 0;
		}

		public IDarMsg NewInstance()
		{
			return new RefreshGameUserRankDelivery();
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
			// Both Int64 ids are written as decimal text, so uid 7 becomes "7".
			Json_root.Add("gameUid", this.gameUid.ToString()); 
			Json_root.Add("uid", this.uid.ToString()); 
			return (true);
		}

		public bool LoadJSON(string strJsonFormat)
		{
			// A null parse result returns false; otherwise reading is left to the collection
			// overload.
			JsonObject o = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)o;
			if (o == null)
			{ return (false); }
			return (this.LoadJSON(Json_root));
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// gameUid is read first; if uid is then missing, the method returns false with gameUid
			// already replaced.
			if (!Json_root.TryGetValue("gameUid", out this.gameUid))
			{ return (false); }
			if (!Json_root.TryGetValue("uid", out this.uid))
			{ return (false); }
			return (true);
		}
	}
}
