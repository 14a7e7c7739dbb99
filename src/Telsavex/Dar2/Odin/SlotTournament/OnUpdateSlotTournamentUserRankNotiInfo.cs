/*
 * Carries a rank update for one game. It holds the user and game ids, a top-rank list, a list of
 * rows near the user and the current player count. The two lists serialize differently:
 * highRankList is written inline as a JSON array, and userAroundRankList is delegated to
 * UserRankInfoList, which wraps its rows under "infoList". Each row goes through UserRankInfo's
 * own SaveJSON and LoadJSON.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class OnUpdateSlotTournamentUserRankNotiInfo : IDarMsg 
	{
		public static UInt32 msgid_ = 626629010;
		public static string msgname_ = "Odin::SlotTournament::OnUpdateSlotTournamentUserRankNotiInfo";
		public Int64 uid;
		public Int64 gameUid;
		/// <summary>
		/// Shape on the wire: {"highRankList":[{...}],"userAroundRankList":{"infoList":[{...}]}}.
		/// Changing either field's type changes this layout.
		/// </summary>
		public List<UserRankInfo> highRankList = new List<UserRankInfo>();
		public UserRankInfoList userAroundRankList = new UserRankInfoList();
		public Int32 currentPlayerCnt;

		public OnUpdateSlotTournamentUserRankNotiInfo()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return OnUpdateSlotTournamentUserRankNotiInfo.msgid_;
		}

		public string GetMessageName()
		{
			return OnUpdateSlotTournamentUserRankNotiInfo.msgname_;
		}

		/// <summary>
		/// Both lists come from field initializers, so Init leaves them alone; only Clear empties
		/// them.
		/// </summary>
		public void Init()
		{
			uid = 0;
			gameUid = 0;
			currentPlayerCnt = 0;
		}

		public void Clear()
		{
			uid = 0;
			gameUid = 0;
			highRankList.Clear();
			userAroundRankList.Clear();
			currentPlayerCnt = 0;
		}

		public IDarMsg NewInstance()
		{
			return new OnUpdateSlotTournamentUserRankNotiInfo();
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
			Json_root.Add("uid", this.uid.ToString()); 
			Json_root.Add("gameUid", this.gameUid.ToString()); 
			JsonArray Json_highRankList = new JsonArray();
			// Each row is saved into its own collection. The first failing row returns false, with
			// uid and gameUid already added to the root and highRankList not yet added.
			for (int i = 0; i < highRankList.Count; i++)
			{
				JsonCollection o1 = new JsonCollection();  
				if (!highRankList[i].SaveJSON(o1))
				{ return (false); }
				Json_highRankList.Add(o1);
			}
			Json_root.Add("highRankList", Json_highRankList); 
			JsonCollection Json_userAroundRankList = new JsonCollection();
			if (!this.userAroundRankList.SaveJSON(Json_userAroundRankList))
			{ return (false); }
			Json_root.Add("userAroundRankList", Json_userAroundRankList); 
			Json_root.Add("currentPlayerCnt", this.currentPlayerCnt); 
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
			if (!Json_root.TryGetValue("uid", out this.uid))
			{ return (false); }
			if (!Json_root.TryGetValue("gameUid", out this.gameUid))
			{ return (false); }
			// A missing highRankList array is skipped. Otherwise rows are appended to the existing
			// list, so call Clear first to avoid duplicates.
			JsonArray Json_highRankList = Json_root.getArray("highRankList");
			if ( Json_highRankList != null )
			{
				int j = 0;
				for (int iLen = Json_highRankList.Count; j < iLen; j++)
				{
					UserRankInfo o2 = new UserRankInfo();
					// A row that fails to load returns false, but rows before it have already been
					// appended.
					if (!o2.LoadJSON((JsonCollection)Json_highRankList[j]))
					{ return (false); }
					highRankList.Add(o2);
				}
			}
			// A null userAroundRankList entry leaves the nested list unchanged; a present one must
			// load or the whole load fails.
			if (Json_root["userAroundRankList"] != null)
			{
				if (!this.userAroundRankList.LoadJSON((JsonCollection)Json_root["userAroundRankList"]))
				{ return (false); }
			}
			// currentPlayerCnt is read last, so a missing count returns false after both lists
			// have been filled.
			if (!Json_root.TryGetValue("currentPlayerCnt", out this.currentPlayerCnt))
			{ return (false); }
			return (true);
		}
	}
}
