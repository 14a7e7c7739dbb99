/*
 * Carries a login notification for one user: a numeric uid, a nested UserId object and a
 * first-login flag. SaveJSON writes uid as a string, nests userId as an object and adds the flag.
 * LoadJSON requires uid and isFirstLogin but accepts a missing userId, leaving it as it was. Init
 * resets only the two scalars, while Clear also clears userId.
 */
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class UserLoginNotiInfo : IDarMsg
	{
		public static uint msgid_ = 1210857584u;
		public static string msgname_ = "Odin::UserManager::UserLoginNotiInfo";
		public long uid;
		public UserId userId = new UserId();
		public bool isFirstLogin;

		public UserLoginNotiInfo()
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
			return new UserLoginNotiInfo();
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
			// A failed nested save returns false with uid already written into Json_root, so the
			// collection is left partly filled.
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
			// The keys are read in save order, so a missing isFirstLogin returns false after uid
			// and userId have already changed.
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
