/*
 * Holds a list of integers, retPcnt, and writes it as a JSON number array. Loading appends to the
 * existing list, so call Clear before reuse to avoid duplicated entries.
 */
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _SlotXPInfo : IDarMsg
	{
		public static uint msgid_ = 996095460U;
		public static string msgname_ = "GDS::_SlotXPInfo";
		public List<int> retPcnt = new List<int>();
		public _SlotXPInfo()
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
			retPcnt.Clear();
		}
		public void Clear()
		{
			retPcnt.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new _SlotXPInfo();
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
		public bool SaveJSON(JsonCollection Json_root)
		{
			// Order is kept, and an empty list still writes an empty "retPcnt" array.
			JsonArray jsonArray = new JsonArray();
			for (int i = 0; i < this.retPcnt.Count; i++)
			{
				jsonArray.Add(this.retPcnt[i]);
			}
			Json_root.Add("retPcnt", jsonArray);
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
			// The key is optional and the method always returns true. Each element is converted
			// with as_int and appended, e.g. loading [10,20] into a list holding [5] leaves
			// [5,10,20].
			if (Json_root["retPcnt"] != null)
			{
				JsonArray array = Json_root.getArray("retPcnt");
				if (array != null)
				{
					for (int i = 0; i < array.Count; i++)
					{
						this.retPcnt.Add(array[i].as_int());
					}
				}
			}
			return true;
		}
	}
}
