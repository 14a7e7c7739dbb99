/*
 * Carries three Int32 counters, startIndex, getCnt and totCnt, plus a nested GameUserInfoList of
 * user ids. On the wire it looks like
 * {"startIndex":0,"getCnt":2,"totCnt":10,"userInfoList":{"uidList":[7,8]}}. Nothing here ties
 * getCnt or totCnt to the number of ids actually in userInfoList.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class UserGameInfoListByFilterResult : IDarMsg 
	{
		public static UInt32 msgid_ = 3457910103;
		public static string msgname_ = "Odin::SlotTournament::UserGameInfoListByFilterResult";
		public Int32 startIndex;
		public Int32 getCnt;
		public Int32 totCnt;
		public GameUserInfoList userInfoList = new GameUserInfoList();

		public UserGameInfoListByFilterResult()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return UserGameInfoListByFilterResult.msgid_;
		}

		public string GetMessageName()
		{
			return UserGameInfoListByFilterResult.msgname_;
		}

		/// <summary>
		/// Init skips userInfoList because the field initializer has just created it; Clear empties
		/// it.
		/// </summary>
		public void Init()
		{
			startIndex = 0;
			getCnt = 0;
			totCnt = 0;
		}

		public void Clear()
		{
			startIndex = 0;
			getCnt = 0;
			totCnt = 0;
			userInfoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new UserGameInfoListByFilterResult();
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
			Json_root.Add("startIndex", this.startIndex); 
			Json_root.Add("getCnt", this.getCnt); 
			Json_root.Add("totCnt", this.totCnt); 
			// The counters are added before the nested list, and a failing nested save returns
			// false with them already in the root.
			JsonCollection Json_userInfoList = new JsonCollection();
			if (!this.userInfoList.SaveJSON(Json_userInfoList))
			{ return (false); }
			Json_root.Add("userInfoList", Json_userInfoList); 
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
			// The three counters are required. userInfoList is optional: a null entry leaves it
			// unchanged.
			if (!Json_root.TryGetValue("startIndex", out this.startIndex))
			{ return (false); }
			if (!Json_root.TryGetValue("getCnt", out this.getCnt))
			{ return (false); }
			if (!Json_root.TryGetValue("totCnt", out this.totCnt))
			{ return (false); }
			if (Json_root["userInfoList"] != null)
			{
				// The nested load appends ids to whatever userInfoList already holds, so call
				// Clear before reusing an instance.
				if (!this.userInfoList.LoadJSON((JsonCollection)Json_root["userInfoList"]))
				{ return (false); }
			}
			return (true);
		}
	}
}
