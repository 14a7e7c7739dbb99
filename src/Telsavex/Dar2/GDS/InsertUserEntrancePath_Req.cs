/*
 * Carries a request to record a user's entrance path and converts it to and from a JSON object.
 * The request holds a sequence number, a token, a nested UserKey and the path string. SaveJSON
 * places the nested key between token and entrancePath, and LoadJSON reads the fields in that same
 * order. LoadJSON(string) parses text and passes the collection to LoadJSON(JsonCollection).
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class InsertUserEntrancePath_Req : IDarMsg
	{
		public static uint msgid_ = 1932293257;
		public static string msgname_ = "GDS::InsertUserEntrancePath_Req";
		public uint seqKey;
		public string token;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public string entrancePath = new string(string.Empty.ToCharArray());

		#region "IDarMsg imeplements"

		public InsertUserEntrancePath_Req() { Init(); }

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Does not touch userKey, which keeps the instance from its field initializer; only Clear
		/// resets it.
		/// </summary>
		public void Init() 
		{
			seqKey = new uint();
			token = new string(string.Empty.ToCharArray());
			entrancePath = new string(string.Empty.ToCharArray());
		}

		public void Clear() 
		{
			seqKey = new uint();
			token = new string(string.Empty.ToCharArray());
			userKey.Clear();
			entrancePath = new string(string.Empty.ToCharArray());
		}

		public IDarMsg NewInstance()
		{
			return new InsertUserEntrancePath_Req();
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
			// The uint sequence number is widened to long, so values up to 4294967295 stay
			// positive in JSON.
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("token", token);

			{
				JsonCollection subjson_root = new JsonCollection();
				if (!userKey.SaveJSON(subjson_root))
					return false;
				Json_root.Add("userKey", subjson_root);
			}
			Json_root.Add("entrancePath", entrancePath);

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

		public bool LoadJSON(JsonCollection Json_root)
		{
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;

			if (!Json_root.TryGetValue("token", out token))
				return false;

			if (null != Json_root["userKey"])
			{
				if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
					return false;
			}

			// entrancePath is required even though userKey before it is optional. A message
			// without the path therefore fails after userKey may already have been loaded.
			if (!Json_root.TryGetValue("entrancePath", out entrancePath))
				return false;

			return true;
		}

		#endregion
	}
}
