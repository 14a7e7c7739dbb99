/*
 * Wraps a UserLoginNotiInfo together with a list of watcher ids in one message. SaveJSON writes
 * the ids as an array of decimal strings and the notification as a nested object. LoadJSON appends
 * array entries converted with as_Int64 and loads the nested object when its key is present. Both
 * keys are optional on load, so an object with neither still loads successfully and changes
 * nothing.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class UserLoginNotiInfoWithWatcherInfo : IDarMsg
	{
		public static uint msgid_ = 3612783526u;
		public static string msgname_ = "Odin::UserManager::UserLoginNotiInfoWithWatcherInfo";
		public List<long> watcherList = new List<long>();
		public UserLoginNotiInfo notiInfo = new UserLoginNotiInfo();

		public UserLoginNotiInfoWithWatcherInfo()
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
			// Init empties only the list; Clear also resets the nested notification.
			watcherList.Clear();
		}

		public void Clear()
		{
			watcherList.Clear();
			notiInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new UserLoginNotiInfoWithWatcherInfo();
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
			JsonArray JsonArrayWatcherList = new JsonArray();
			for (int i = 0; i < watcherList.Count; ++i)
			{
				// Each id becomes a string element, for example watcher 7001 is written as "7001".
				JsonArrayWatcherList.Add(watcherList[i].ToString());
			}
			Json_root.Add("watcherList", JsonArrayWatcherList);
			JsonCollection JsonObjectNotiInfo = new JsonCollection();
			if (!notiInfo.SaveJSON(JsonObjectNotiInfo))
			{
				return false;
			}
			Json_root.Add("notiInfo", JsonObjectNotiInfo);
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
			// Entries are appended, not replaced. Loading [1,2] and then [3] into one instance
			// without Clear in between leaves the list as 1, 2, 3.
			if (null != Json_root["watcherList"])
			{
				JsonArray _jsonArray_watcherList = Json_root.getArray("watcherList");
				if (null != _jsonArray_watcherList)
				{
					for (int i = 0; i < _jsonArray_watcherList.Count; ++i)
					{
						watcherList.Add(_jsonArray_watcherList[i].as_Int64());
					}
				}
			}
			// A nested failure returns false after watcherList has already been filled from this
			// input.
			if (null != Json_root["notiInfo"])
			{
				if (!notiInfo.LoadJSON((JsonCollection)Json_root["notiInfo"]))
				{
					return false;
				}
			}
			return true;
		}
	};
}   // namespace Odin::UserManager
