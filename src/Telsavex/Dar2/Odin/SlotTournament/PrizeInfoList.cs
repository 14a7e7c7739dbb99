/*
 * Wraps a list of ContestPrizeInfo entries as {"infoList":[...]}. Each element's JSON is produced
 * and consumed by ContestPrizeInfo itself, so a failure in any element fails the whole list.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class PrizeInfoList : IDarMsg 
	{
		public static UInt32 msgid_ = 211124093;
		public static string msgname_ = "Odin::SlotTournament::PrizeInfoList";
		public List<ContestPrizeInfo> infoList = new List<ContestPrizeInfo>();

		public PrizeInfoList()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return PrizeInfoList.msgid_;
		}

		public string GetMessageName()
		{
			return PrizeInfoList.msgname_;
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
			return new PrizeInfoList();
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
			// A failing element returns false before "infoList" is added, so the root gets no
			// partial array.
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
			// A missing infoList array returns true and leaves the list unchanged.
			JsonArray Json_infoList = Json_root.getArray("infoList");
			if ( Json_infoList != null )
			{
				int j = 0;
				for (int iLen = Json_infoList.Count; j < iLen; j++)
				{
					// A fresh ContestPrizeInfo is built for each element and appended. A bad
					// element returns false after earlier elements were kept, and loading twice
					// without Clear duplicates entries.
					ContestPrizeInfo o2 = new ContestPrizeInfo();
					if (!o2.LoadJSON((JsonCollection)Json_infoList[j]))
					{ return (false); }
					infoList.Add(o2);
				}
			}
			return (true);
		}
	}
}
