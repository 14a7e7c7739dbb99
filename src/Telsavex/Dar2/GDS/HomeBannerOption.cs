/*
 * Describes one banner entry and converts it to and from a JSON object. An entry has a position,
 * an order, a file name, a description, two click-type strings, three long timestamps and a list
 * of bannerTargetInfo items. Ints and strings are written as JSON values, and the three longs are
 * written as decimal strings. Each list item serializes itself into its own object inside a
 * "targetInfo" array. LoadJSON(string) parses text and passes the collection to
 * LoadJSON(JsonCollection), which requires every scalar key but treats the array as optional.
 * HomeBannerOptionList converts each of its elements through this class.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class HomeBannerOption : IDarMsg
	{
		public static uint msgid_ = 2999559536;
		public static string msgname_ = "GDS::HomeBannerOption";
		public int position = new int();
		public int order = new int();
		public string fileName = new string(string.Empty.ToCharArray());
		public string desc = new string(string.Empty.ToCharArray());
		public string clickMainType = new string(string.Empty.ToCharArray());
		public string clickSubType = new string(string.Empty.ToCharArray());
		public long startDate = new long();
		public long endDate = new long();
		public long updateDate = new long();
		/// <summary>
		/// Init does not touch this list. Only Clear empties it, and LoadJSON appends to it.
		/// </summary>
		public List<bannerTargetInfo> targetInfo = new List<bannerTargetInfo>();

		#region "IDarMsg imeplements"

		public HomeBannerOption() { Init(); }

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
			position = new int();
			order = new int();
			fileName = new string(string.Empty.ToCharArray());
			desc = new string(string.Empty.ToCharArray());
			clickMainType = new string(string.Empty.ToCharArray());
			clickSubType = new string(string.Empty.ToCharArray());
			startDate = new long();
			endDate = new long();
			updateDate = new long();
		}

		public void Clear() 
		{
			position = new int();
			order = new int();
			fileName = new string(string.Empty.ToCharArray());
			desc = new string(string.Empty.ToCharArray());
			clickMainType = new string(string.Empty.ToCharArray());
			clickSubType = new string(string.Empty.ToCharArray());
			startDate = new long();
			endDate = new long();
			updateDate = new long();
			targetInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new HomeBannerOption();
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
			Json_root.Add("position", (int)position);
			Json_root.Add("order", (int)order);
			Json_root.Add("fileName", fileName);
			Json_root.Add("desc", desc);
			Json_root.Add("clickMainType", clickMainType);
			Json_root.Add("clickSubType", clickSubType);
			// Longs go out as strings, so 12345 becomes "12345" rather than a JSON number.
			Json_root.Add("startDate", (string)startDate.ToString());
			Json_root.Add("endDate", (string)endDate.ToString());
			Json_root.Add("updateDate", (string)updateDate.ToString());

			{
				JsonArray array_root = new JsonArray();
				// Items are written in list order. The first item whose SaveJSON fails ends the
				// save with false, and Json_root then holds the scalars but no "targetInfo" entry.
				for (int i = 0; i < targetInfo.Count; ++i)
				{
					JsonCollection subjson_root = new JsonCollection();
					if (!targetInfo[i].SaveJSON(subjson_root))
						return false;

					array_root.Add(subjson_root);
				}
				Json_root.Add("targetInfo", array_root);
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

		/// <summary>
		/// Reads the nine scalar keys in a fixed order and returns false at the first one
		/// TryGetValue cannot supply. Fields read before that point keep their new values.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (!Json_root.TryGetValue("position", out position))
				return false;

			if (!Json_root.TryGetValue("order", out order))
				return false;

			if (!Json_root.TryGetValue("fileName", out fileName))
				return false;

			if (!Json_root.TryGetValue("desc", out desc))
				return false;

			if (!Json_root.TryGetValue("clickMainType", out clickMainType))
				return false;

			if (!Json_root.TryGetValue("clickSubType", out clickSubType))
				return false;

			if (!Json_root.TryGetValue("startDate", out startDate))
				return false;

			if (!Json_root.TryGetValue("endDate", out endDate))
				return false;

			if (!Json_root.TryGetValue("updateDate", out updateDate))
				return false;

			// A null array leaves targetInfo as it was, and the load still succeeds. Otherwise
			// each element is cast to JsonCollection and loaded into a new bannerTargetInfo, which
			// is added only after its load succeeds. Call Clear first to avoid appending to items
			// left from an earlier load.
			if (null != Json_root.getArray("targetInfo"))
			{
				JsonArray subarray_root = Json_root.getArray("targetInfo");
				for (int i = 0, count = subarray_root.Count; i < count; ++i)
				{
					bannerTargetInfo item = new bannerTargetInfo();
					if (!item.LoadJSON((JsonCollection)subarray_root[i]))
						return false;

					targetInfo.Add(item);
				}
			}

			return true;
		}

		#endregion
	}
}
