/*
 * Holds an ordered list of sub game id strings and writes it as a JSON string array under
 * "subgameIds". Loading appends to the list instead of replacing it, so Clear must come first when
 * an instance is reused.
 */
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _RecentPlayGames : IDarMsg
	{
		public static uint msgid_ = 653253917U;
		public static string msgname_ = "GDS::_RecentPlayGames";
		public List<string> subgameIds = new List<string>();
		public _RecentPlayGames()
		{
			Init();
		}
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
			subgameIds.Clear();
		}
		public void Clear()
		{
			subgameIds.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new _RecentPlayGames();
		}
		public override string ToString()
		{
			JsonCollection jsonCollection = new JsonCollection();
			if (!this.SaveJSON(jsonCollection))
			{
				return "{}";
			}
			return jsonCollection.ToString();
		}
		/// <summary>
		/// Ids are written in list order; an empty list still writes the key with an empty array.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			JsonArray jsonArray = new JsonArray();
			for (int i = 0; i < this.subgameIds.Count; i++)
			{
				jsonArray.Add(this.subgameIds[i]);
			}
			Json_root.Add("subgameIds", jsonArray);
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection = (JsonCollection)jsonObject;
			return !(jsonObject == null) && this.LoadJSON(jsonCollection);
		}
		public bool LoadJSON(JsonCollection Json_root)
		{
			// The key is optional and this overload always returns true. When the entry or
			// getArray yields null, nothing is added. Each element is converted with as_String and
			// appended, so loading ["a","b"] into a list holding ["a"] gives ["a","a","b"].
			if (Json_root["subgameIds"] != null)
			{
				JsonArray array = Json_root.getArray("subgameIds");
				if (array != null)
				{
					for (int i = 0; i < array.Count; i++)
					{
						this.subgameIds.Add(array[i].as_String());
					}
				}
			}
			return true;
		}
	}
}
