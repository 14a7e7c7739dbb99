/*
 * Wraps a list of HomeBannerOption entries as a JSON object with a single "optionList" array, and
 * hands each element's conversion to HomeBannerOption. ToString serializes through SaveJSON.
 * LoadJSON(string) parses text before filling the list through LoadJSON(JsonCollection).
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class HomeBannerOptionList : IDarMsg
	{
		public static uint msgid_ = 693865780;
		public static string msgname_ = "GDS::HomeBannerOptionList";
		public List<HomeBannerOption> optionList = new List<HomeBannerOption>();

		#region "IDarMsg imeplements"

		public HomeBannerOptionList() { Init(); }

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Has nothing to reset, because optionList is created by its field initializer and
		/// survives Init.
		/// </summary>
		public void Init() 
		{
		}

		public void Clear() 
		{
			optionList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new HomeBannerOptionList();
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
			{
				JsonArray array_root = new JsonArray();
				// An empty list still writes an empty "optionList" array. A failing element
				// returns false before the array is attached.
				for (int i = 0; i < optionList.Count; ++i)
				{
					JsonCollection subjson_root = new JsonCollection();
					if (!optionList[i].SaveJSON(subjson_root))
						return false;

					array_root.Add(subjson_root);
				}
				Json_root.Add("optionList", array_root);
			}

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
			// Loaded entries are appended to optionList, so a list that was not cleared first
			// grows by the loaded count. For example, 2 existing entries plus 3 loaded gives 5.
			if (null != Json_root.getArray("optionList"))
			{
				JsonArray subarray_root = Json_root.getArray("optionList");
				for (int i = 0, count = subarray_root.Count; i < count; ++i)
				{
					HomeBannerOption item = new HomeBannerOption();
					if (!item.LoadJSON((JsonCollection)subarray_root[i]))
						return false;

					optionList.Add(item);
				}
			}

			return true;
		}

		#endregion
	}
}
