/*
 * Carries a list of 64-bit user ids and serializes it as {"uidList":[...]}. LoadJSON reads the
 * same shape back and appends the ids to uidList.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class GameUserInfoList : IDarMsg 
	{
		public static UInt32 msgid_ = 639206507;
		public static string msgname_ = "Odin::SlotTournament::GameUserInfoList";
		public List<Int64> uidList = new List<Int64>();

		public GameUserInfoList()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return GameUserInfoList.msgid_;
		}

		public string GetMessageName()
		{
			return GameUserInfoList.msgname_;
		}

		/// <summary>
		/// Nothing to reset here, since uidList is created by its field initializer.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			uidList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GameUserInfoList();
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
			JsonArray Json_uidList = new JsonArray();
			// Ids are copied in order as plain JSON numbers, not as text as in the other message
			// classes; [5, 9] becomes "uidList":[5,9].
			for (int i = 0; i < uidList.Count; i++)
			{
				Json_uidList.Add(this.uidList[i]); 
			}
			Json_root.Add("uidList", Json_uidList); 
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
			// A missing uidList array is not an error: the method returns true and the list is
			// left as it was.
			JsonArray Json_uidList = Json_root.getArray("uidList");
			if ( Json_uidList != null )
			{
				// Entries are appended to what uidList already holds, so loading [1,2] twice
				// without Clear yields [1,2,1,2].
				int j = 0;
				for (int iLen = Json_uidList.Count; j < iLen; j++)
				{
					uidList.Add((System.Int64)Json_uidList[j]);
				}
			}
			return (true);
		}
	}
}
