/*
 * Carries a request for active-friend information about one user, named by a nested UserKey,
 * together with seqKey and token. SaveJSON writes the two scalars and then the userKey sub-object.
 * LoadJSON reads them back in that order and treats userKey as optional.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class GetActiveFriendInfo_Req : IDarMsg
	{
		public static uint msgid_ = 1007824904;
		public static string msgname_ = "GDS::GetActiveFriendInfo_Req";

		public uint seqKey;
		public string token;
		/// <summary>
		/// Allocated with the message and reset only by Clear, not by Init.
		/// </summary>
		public UserKey userKey = new UserKey();

		public GetActiveFriendInfo_Req()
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
			seqKey = 0;
			token = string.Empty;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			userKey.Clear();
		}

		public IDarMsg NewInstance() { return new GetActiveFriendInfo_Req(); }
		public override string ToString()
		{
			JsonCollection root = new JsonCollection();
			if (SaveJSON(root) == false)
				return "{}";

			return root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("token", token);
			JsonCollection Json_userKey = new JsonCollection();
			// If the UserKey save fails, seqKey and token have already been added, but the method
			// returns false, so ToString yields "{}".
			if (userKey.SaveJSON(Json_userKey) == false)
				return false;

			Json_root.Add("userKey", Json_userKey);

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			var Json_object = JsonObject.Parse(strJsonFormat);
			JsonCollection _Json_root = Json_object as JsonCollection;

			if (Json_object == null)
				return false;

			return LoadJSON(_Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
				return false	;

			if (Json_root.TryGetValue("token", out token) == false)
				return false	;

			// When userKey is absent, the method still returns true and the previous key stays in
			// place.
			if (Json_root["userKey"] != null)
			{
			JsonObject Json_userKey = Json_root["userKey"] as JsonObject;
				if (userKey.LoadJSON(Json_userKey as JsonCollection) == false)
					return false;
			}
			return true;
		}
	}
}
