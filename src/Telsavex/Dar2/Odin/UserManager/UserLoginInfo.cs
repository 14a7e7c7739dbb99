/*
 * Holds one user's login state (id, login flag, session key, a nested token, login and logout
 * times, and market type) as a message with a fixed numeric id and name. It converts that state to
 * and from a JSON collection. SaveJSON writes every field, and ToString wraps it, returning "{}"
 * when the nested token fails to save. LoadJSON(string) parses text and hands the collection to
 * LoadJSON(JsonCollection), which fills the fields in place. The constructor runs Init, which
 * resets the scalars but leaves token_data as newly constructed; Clear also resets token_data.
 */
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class UserLoginInfo : IDarMsg
	{
		public static uint msgid_ = 95850262u;
		public static string msgname_ = "Odin::UserManager::UserLoginInfo";
		public long uid;
		public bool isLogin;
		public int sessionKey;
		public TokenInfo token_data = new TokenInfo();
		public long lastLoginTime;
		public long lastLogoutTime;
		public int marketType;

		public UserLoginInfo()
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
			isLogin = false;
			sessionKey = 0;
			lastLoginTime = 0L;
			lastLogoutTime = 0L;
			marketType = 0;
		}

		public void Clear()
		{
			uid = 0L;
			isLogin = false;
			sessionKey = 0;
			token_data.Clear();
			lastLoginTime = 0L;
			lastLogoutTime = 0L;
			marketType = 0;
		}

		public IDarMsg NewInstance()
		{
			return new UserLoginInfo();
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
			// Long fields are written as decimal strings (a uid of 42 becomes "42"), while int and
			// bool fields are added as plain values. LoadJSON reads back the same keys.
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("isLogin", isLogin);
			Json_root.Add("sessionKey", sessionKey);
			JsonCollection JsonObjectToken_data = new JsonCollection();
			// If the token fails to save, the uid, isLogin and sessionKey keys already added stay
			// in Json_root, and the caller gets false.
			if (!token_data.SaveJSON(JsonObjectToken_data))
			{
				return false;
			}
			Json_root.Add("token_data", JsonObjectToken_data);
			Json_root.Add("lastLoginTime", lastLoginTime.ToString());
			Json_root.Add("lastLogoutTime", lastLogoutTime.ToString());
			Json_root.Add("marketType", marketType);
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
			// Scalar keys are required. The first one that cannot be read returns false, leaving
			// the fields read before it already overwritten and the later ones untouched.
			if (!Json_root.TryGetValue("uid", out uid))
			{
				return false;
			}
			if (!Json_root.TryGetValue("isLogin", out isLogin))
			{
				return false;
			}
			if (!Json_root.TryGetValue("sessionKey", out sessionKey))
			{
				return false;
			}
			// token_data is optional: when the key is absent, it keeps its current values instead
			// of failing the load.
			if (null != Json_root["token_data"])
			{
				if (!token_data.LoadJSON((JsonCollection)Json_root["token_data"]))
				{
					return false;
				}
			}
			if (!Json_root.TryGetValue("lastLoginTime", out lastLoginTime))
			{
				return false;
			}
			if (!Json_root.TryGetValue("lastLogoutTime", out lastLogoutTime))
			{
				return false;
			}
			if (!Json_root.TryGetValue("marketType", out marketType))
			{
				return false;
			}
			return true;
		}
	};
}   // namespace Odin::UserManager
