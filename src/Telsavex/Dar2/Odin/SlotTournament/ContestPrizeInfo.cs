/*
 * Holds one prize tier: a rank limit, a nested item list and a badge item id. It converts that
 * data to and from a JsonCollection. SaveJSON builds the JSON, ToString renders it, and both
 * LoadJSON overloads read it back field by field.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.Item;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	public class ContestPrizeInfo : IDarMsg 
	{
		public static UInt32 msgid_ = 3432847489;
		public static string msgname_ = "Odin::SlotTournament::ContestPrizeInfo";
		public Int32 rankLimit;
		public ItemInfoList itemList = new ItemInfoList();
		public string badgeItemId;

		public ContestPrizeInfo()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return ContestPrizeInfo.msgid_;
		}

		public string GetMessageName()
		{
			return ContestPrizeInfo.msgname_;
		}

		/// <summary>
		/// Init does not touch itemList, because the field initializer has just created it empty;
		/// Clear empties it instead, so a reused instance must go through Clear.
		/// </summary>
		public void Init()
		{
			rankLimit = 0;
			badgeItemId = string.Empty;
		}

		public void Clear()
		{
			rankLimit = 0;
			itemList.Clear();
			badgeItemId = string.Empty;
		}

		public IDarMsg NewInstance()
		{
			return new ContestPrizeInfo();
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
			// rankLimit is added before the nested list is saved, so a failing itemList save
			// returns false with rankLimit already in the caller's collection.
			Json_root.Add("rankLimit", this.rankLimit); 
			JsonCollection Json_itemList = new JsonCollection();
			if (!this.itemList.SaveJSON(Json_itemList))
			{ return (false); }
			Json_root.Add("itemList", Json_itemList); 
			Json_root.Add("badgeItemId", this.badgeItemId); 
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
			// rankLimit and badgeItemId are required; because they are passed as out, the field is
			// overwritten even when the lookup fails.
			if (!Json_root.TryGetValue("rankLimit", out this.rankLimit))
			{ return (false); }
			// An absent or null itemList entry is accepted and leaves itemList unchanged; a
			// present one must load or the whole load returns false.
			if (Json_root["itemList"] != null)
			{
				if (!this.itemList.LoadJSON((JsonCollection)Json_root["itemList"]))
				{ return (false); }
			}
			if (!Json_root.TryGetValue("badgeItemId", out this.badgeItemId))
			{ return (false); }
			return (true);
		}
	}
}
