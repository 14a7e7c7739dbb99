/*
 * Pairs a UserLogoutNotiInfo with a list of watcher ids. SaveJSON writes the ids as a string array
 * under watcherList and the notification as a nested object under notiInfo. LoadJSON reads each
 * part only when its key exists, appending ids and loading the nested object in place. A missing
 * key is therefore never an error here; only a failing nested load returns false.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class UserLogoutNotiInfoWithWatcherInfo : IDarMsg
	{
		public static uint msgid_ = 689621705u;
		public static string msgname_ = "Odin::UserManager::UserLogoutNotiInfoWithWatcherInfo";
		public List<long> watcherList = new List<long>();
		public UserLogoutNotiInfo notiInfo = new UserLogoutNotiInfo();

		public UserLogoutNotiInfoWithWatcherInfo()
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
			// Init leaves notiInfo as constructed; Clear also resets it.
			watcherList.Clear();
		}

		public void Clear()
		{
			watcherList.Clear();
			notiInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new UserLogoutNotiInfoWithWatcherInfo();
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
				// Each long is stored as text, for example 7001 as "7001", and on load as_Int64
				// turns the element back into a long.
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
			// This appends rather than replaces, so call Clear before reusing an instance for
			// another load, or the old ids stay in front of the new ones.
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
			if (null != Json_root["notiInfo"])
			{
				// A failure here returns false with watcherList already extended by this load.
				if (!notiInfo.LoadJSON((JsonCollection)Json_root["notiInfo"]))
				{
					return false;
				}
			}
			return true;
		}
	};
}   // namespace Odin::UserManager
