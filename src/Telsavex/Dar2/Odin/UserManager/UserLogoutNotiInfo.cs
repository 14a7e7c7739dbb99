/*
 * Carries a logout notification with the same fields and JSON layout as the login notification:
 * uid written as a string, a nested UserId object and the isFirstLogin flag. LoadJSON(string)
 * parses the text and passes the collection on. The collection overload requires uid and
 * isFirstLogin, while userId is read only when its key is present and otherwise keeps its current
 * contents. Init resets the scalars only, and Clear also clears userId.
 */
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class UserLogoutNotiInfo : IDarMsg
	{
		public static uint msgid_ = 3164388273u;
		public static string msgname_ = "Odin::UserManager::UserLogoutNotiInfo";
		public long uid;
		public UserId userId = new UserId();
		public bool isFirstLogin;

		public UserLogoutNotiInfo()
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
			uid = 0L;
			isFirstLogin = false;
		}

		public void Clear()
		{
			uid = 0L;
			userId.Clear();
			isFirstLogin = false;
		}

		public IDarMsg NewInstance()
		{
			return new UserLogoutNotiInfo();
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
			Json_root.Add("uid", uid.ToString());
			JsonCollection JsonObjectUserId = new JsonCollection();
			// If userId fails to save, uid is already in Json_root, and ToString then falls back
			// to "{}".
			if (!userId.SaveJSON(JsonObjectUserId))
			{
				return false;
			}
			Json_root.Add("userId", JsonObjectUserId);
			Json_root.Add("isFirstLogin", isFirstLogin);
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
			// The fields are filled in key order, so a missing isFirstLogin returns false after
			// uid and userId have already changed.
			if (!Json_root.TryGetValue("uid", out uid))
			{
				return false;
			}
			if (null != Json_root["userId"])
			{
				if (!userId.LoadJSON((JsonCollection)Json_root["userId"]))
				{
					return false;
				}
			}
			if (!Json_root.TryGetValue("isFirstLogin", out isFirstLogin))
			{
				return false;
			}
			return true;
		}
	};
}   // namespace Odin::UserManager
