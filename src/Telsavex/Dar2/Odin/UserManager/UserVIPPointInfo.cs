/*
 * Holds two int point counters as a message and maps them to the keys vipPoint and roungePoint.
 * Both are written as JSON numbers, and SaveJSON never fails. LoadJSON needs both keys, reading
 * vipPoint first. Init and Clear perform the same reset to zero.
 */
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class UserVIPPointInfo : IDarMsg
	{
		public static uint msgid_ = 1034730744u;
		public static string msgname_ = "Odin::UserManager::UserVIPPointInfo";
		public int vipPoint;
		public int roungePoint;

		public UserVIPPointInfo()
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
			vipPoint = 0;
			roungePoint = 0;
		}

		public void Clear()
		{
			vipPoint = 0;
			roungePoint = 0;
		}

		public IDarMsg NewInstance()
		{
			return new UserVIPPointInfo();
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
			// Both counters go out as numbers, so no string conversion is needed when reading them
			// back.
			Json_root.Add("vipPoint", vipPoint);
			Json_root.Add("roungePoint", roungePoint);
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
			if (!Json_root.TryGetValue("vipPoint", out vipPoint))
			{
				return false;
			}
			// If roungePoint is missing, vipPoint has already been replaced by the loaded value
			// when false is returned.
			if (!Json_root.TryGetValue("roungePoint", out roungePoint))
			{
				return false;
			}
			return true;
		}
	};
}   // namespace Odin::UserManager
