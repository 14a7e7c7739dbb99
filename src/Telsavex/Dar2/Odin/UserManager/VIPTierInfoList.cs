/*
 * Holds an ordered list of VIPTierInfo entries as one message under the key datas. SaveJSON turns
 * each entry into a nested object inside a JSON array and returns false at the first entry that
 * fails. LoadJSON builds a new VIPTierInfo for each array element, loads it, and appends it only
 * after it has loaded fully.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class VIPTierInfoList : IDarMsg
	{
		public static uint msgid_ = 645294971u;
		public static string msgname_ = "Odin::UserManager::VIPTierInfoList";
		public List<VIPTierInfo> datas = new List<VIPTierInfo>();

		public VIPTierInfoList()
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

		/// <summary>
		/// Init is empty because datas starts as a new empty list; Clear is what empties it for
		/// reuse.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			datas.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new VIPTierInfoList();
		}

		public override string ToString()
		{
			JsonCollection _json = new JsonCollection();

			if (!SaveJSON(_json))
			{
				return "{}";
			}
			return _json.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			JsonArray JsonArrayDatas = new JsonArray();
			for (int i = 0; i < datas.Count; ++i)
			{
				JsonCollection JsonObjectDatas = new JsonCollection();
				// On a failed entry, the array built so far is never added to Json_root, so datas
				// is absent from the output.
				if (!datas[i].SaveJSON(JsonObjectDatas))
				{
					return false;
				}
				JsonArrayDatas.Add(JsonObjectDatas);
			}
			Json_root.Add("datas", JsonArrayDatas);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject _json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection _json_collection = (JsonCollection)_json_root;
			if(null == _json_root)
			{
				return false;
			}
			return LoadJSON(_json_collection);
		}
		

		public bool LoadJSON(JsonCollection Json_root)
		{
			// When getArray returns null, the list is left unchanged and the load still succeeds.
			JsonArray _jsonArray_datas = Json_root.getArray("datas");
			if (null != _jsonArray_datas)
			{
				int _jsonArray_datas_len = _jsonArray_datas.Count;
				for (int i = 0; i < _jsonArray_datas_len; ++i)
				{
					VIPTierInfo _tmp_datas = new VIPTierInfo();
					// A bad element returns false at once. The elements before it are already
					// appended, so with three elements where the second fails, the list grows by
					// one.
					if (!_tmp_datas.LoadJSON((JsonCollection)_jsonArray_datas[i]))
					{
						return false;
					}
					datas.Add(_tmp_datas);
				}
			}
			return true;
		}
	};
}   // namespace Odin::UserManager
