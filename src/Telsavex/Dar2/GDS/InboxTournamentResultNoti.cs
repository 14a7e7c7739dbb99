/*
 * Carries a tournament result notice and converts it to and from a flat JSON object with no nested
 * members. The notice holds a game uid, a tournament number, a prize amount, a rank and a total
 * player count. Init and Clear perform the same reset. LoadJSON(string) parses text before
 * LoadJSON(JsonCollection) reads the five keys.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class InboxTournamentResultNoti : IDarMsg
	{
		public static uint msgid_ = 354371836;
		public static string msgname_ = "GDS::InboxTournamentResultNoti";
		public long gameUid = new long();
		public int tournamentNo = new int();
		public long prizeMoney = new long();
		public int rank = new int();
		public int totPlayerCnt = new int();

		#region "IDarMsg imeplements"

		public InboxTournamentResultNoti() { Init(); }

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public void Init() 
		{
			gameUid = new long();
			tournamentNo = new int();
			prizeMoney = new long();
			rank = new int();
			totPlayerCnt = new int();
		}

		public void Clear() 
		{
			gameUid = new long();
			tournamentNo = new int();
			prizeMoney = new long();
			rank = new int();
			totPlayerCnt = new int();
		}

		public IDarMsg NewInstance()
		{
			return new InboxTournamentResultNoti();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();

			if (!SaveJSON(Json_root))
				return "{}";

			return Json_root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// The two long fields are written as decimal strings and the three int fields as
			// numbers. A prize of 5000 therefore appears as "5000", while a rank of 3 appears as
			// 3.
			Json_root.Add("gameUid", (string)gameUid.ToString());
			Json_root.Add("tournamentNo", (int)tournamentNo);
			Json_root.Add("prizeMoney", (string)prizeMoney.ToString());
			Json_root.Add("rank", (int)rank);
			Json_root.Add("totPlayerCnt", (int)totPlayerCnt);

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_object = JsonCollection.Parse(strJsonFormat);
			JsonCollection Json_root = Json_object as JsonCollection;

			if (Json_object == null)
				return false;

			return LoadJSON(Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// All five keys are required. The first missing key returns false, and the fields read
			// before it are already overwritten.
			if (!Json_root.TryGetValue("gameUid", out gameUid))
				return false;

			if (!Json_root.TryGetValue("tournamentNo", out tournamentNo))
				return false;

			if (!Json_root.TryGetValue("prizeMoney", out prizeMoney))
				return false;

			if (!Json_root.TryGetValue("rank", out rank))
				return false;

			if (!Json_root.TryGetValue("totPlayerCnt", out totPlayerCnt))
				return false;

			return true;
		}

		#endregion
	}
}
