/*
 * Carries the reply to an active-friend query: seqKey, an error code, the UserKey it concerns and
 * an ActiveFriendInfo payload. SaveJSON adds the numbers, then serializes userKey and info as
 * sub-objects in that order, stopping at the first nested failure. LoadJSON follows the same
 * order; it requires the two numbers and accepts either sub-object being absent.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class GetActiveFriendInfo_Res : IDarMsg
	{
		public static uint msgid_ = 3383958950;
		public static string msgname_ = "GDS::GetActiveFriendInfo_Res";

		public uint seqKey;
		public uint errorcode;
		public UserKey userKey = new UserKey();
		public ActiveFriendInfo info = new ActiveFriendInfo();

		public GetActiveFriendInfo_Res()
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
			errorcode = 0;
		}

		/// <summary>
		/// Clear resets both nested objects in place; Init, called from the constructor, sets only
		/// seqKey and errorcode.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			userKey.Clear();
			info.Clear();
		}

		public IDarMsg NewInstance() { return new GetActiveFriendInfo_Res(); }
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
			Json_root.Add("errorcode", (long)errorcode);
			JsonCollection Json_userKey = new JsonCollection();
			if (userKey.SaveJSON(Json_userKey) == false)
				return false;

			Json_root.Add("userKey", Json_userKey);
			JsonCollection Json_info = new JsonCollection();
			// Reached only after userKey has saved; a failure here leaves userKey in Json_root but
			// still makes the whole save return false.
			if (info.SaveJSON(Json_info) == false)
				return false;

			Json_root.Add("info", Json_info);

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

			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
				return false	;

			if (Json_root["userKey"] != null)
			{
			JsonObject Json_userKey = Json_root["userKey"] as JsonObject;
				if (userKey.LoadJSON(Json_userKey as JsonCollection) == false)
					return false;
			}
			// info is loaded independently of userKey: either may be missing, and a missing one
			// keeps its previous contents.
			if (Json_root["info"] != null)
			{
			JsonObject Json_info = Json_root["info"] as JsonObject;
				if (info.LoadJSON(Json_info as JsonCollection) == false)
					return false;
			}
			return true;
		}
	}
}
