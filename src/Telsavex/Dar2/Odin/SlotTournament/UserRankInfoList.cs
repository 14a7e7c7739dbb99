/*
 * Wraps a list of UserRankInfo rows as {"infoList":[...]}. Each row is saved and loaded by
 * UserRankInfo itself.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class UserRankInfoList : IDarMsg 
	{
		public static UInt32 msgid_ = 3692340213;
		public static string msgname_ = "Odin::SlotTournament::UserRankInfoList";
		public List<UserRankInfo> infoList = new List<UserRankInfo>();

		public UserRankInfoList()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return UserRankInfoList.msgid_;
		}

		public string GetMessageName()
		{
			return UserRankInfoList.msgname_;
		}

		/// <summary>
		/// Nothing to reset, since infoList is created by its field initializer.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			infoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new UserRankInfoList();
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
			JsonArray Json_infoList = new JsonArray();
			// The first row that fails to save returns false before "infoList" is added to the
			// root.
			for (int i = 0; i < infoList.Count; i++)
			{
				JsonCollection o1 = new JsonCollection();  
				if (!infoList[i].SaveJSON(o1))
				{ return (false); }
				Json_infoList.Add(o1);
			}
			Json_root.Add("infoList", Json_infoList); 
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
			// A missing infoList array returns true with the list unchanged.
			JsonArray Json_infoList = Json_root.getArray("infoList");
			if ( Json_infoList != null )
			{
				int j = 0;
				for (int iLen = Json_infoList.Count; j < iLen; j++)
				{
					// Each element becomes a new UserRankInfo that is appended. A failing element
					// returns false after earlier rows were kept, and loading twice without Clear
					// doubles the rows.
					UserRankInfo o2 = new UserRankInfo();
					if (!o2.LoadJSON((JsonCollection)Json_infoList[j]))
					{ return (false); }
					infoList.Add(o2);
				}
			}
			return (true);
		}
	}
}
