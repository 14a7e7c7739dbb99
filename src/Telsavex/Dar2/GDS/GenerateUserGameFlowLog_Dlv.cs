/*
 * Describes one step of a user's game flow as a flat JSON message. It holds the user key, a web
 * access key, the entry path, browser and referer strings, country, OS and platform, device and
 * app identifiers, push id and token, an action type with its time, conversion data and an
 * appsflyerId. Unlike every other message in this set it has no seqKey. SaveJSON serializes the
 * nested UserKey first and stops if that fails, then adds the fifteen scalar fields. LoadJSON
 * reads userKey when present, then every scalar in the same order.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class GenerateUserGameFlowLog_Dlv : IDarMsg
	{
		public static uint msgid_ = 3107790438;
		public static string msgname_ = "GDS::GenerateUserGameFlowLog_Dlv";

		/// <summary>
		/// Allocated with the instance and not touched by Init; Clear empties it in place along
		/// with the scalar fields.
		/// </summary>
		public UserKey userKey = new UserKey();
		public uint webAccessKey;
		public string webEntrancePath;
		public string httpUserAgent;
		public string referer;
		public string countryCode;
		public string OS_Type;
		public string Platform_Type;
		public string udid;
		public string appVersion;
		public string push_id;
		public string push_token;
		public string action_type;
		public string conversionData;
		public string appsflyerId;
		public uint action_unixtime;

		public GenerateUserGameFlowLog_Dlv()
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
		/// Resets only the scalar fields. A new instance relies on userKey's field initializer for
		/// a fresh key, whereas Clear also resets userKey.
		/// </summary>
		public void Init()
		{
			webAccessKey = 0;
			webEntrancePath = string.Empty;
			httpUserAgent = string.Empty;
			referer = string.Empty;
			countryCode = string.Empty;
			OS_Type = string.Empty;
			Platform_Type = string.Empty;
			udid = string.Empty;
			appVersion = string.Empty;
			push_id = string.Empty;
			push_token = string.Empty;
			action_type = string.Empty;
			conversionData = string.Empty;
			appsflyerId = string.Empty;
			action_unixtime = 0;
		}

		public void Clear()
		{
			userKey.Clear();
			webAccessKey = 0;
			webEntrancePath = string.Empty;
			httpUserAgent = string.Empty;
			referer = string.Empty;
			countryCode = string.Empty;
			OS_Type = string.Empty;
			Platform_Type = string.Empty;
			udid = string.Empty;
			appVersion = string.Empty;
			push_id = string.Empty;
			push_token = string.Empty;
			action_type = string.Empty;
			conversionData = string.Empty;
			appsflyerId = string.Empty;
			action_unixtime = 0;
		}

		public IDarMsg NewInstance() { return new GenerateUserGameFlowLog_Dlv(); }
		public override string ToString()
		{
			JsonCollection root = new JsonCollection();
			if (SaveJSON(root) == false)
				return "{}";

			return root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			JsonCollection Json_userKey = new JsonCollection();
			// userKey is serialized first; if its save fails, the method returns false before any
			// key has been added to Json_root, and ToString then yields "{}".
			if (userKey.SaveJSON(Json_userKey) == false)
				return false;

			Json_root.Add("userKey", Json_userKey);
			// The two uint fields, webAccessKey and action_unixtime, are cast to long so their
			// full 0 to 4294967295 range is written as non-negative numbers; all other scalars are
			// strings.
			Json_root.Add("webAccessKey", (long)webAccessKey);
			Json_root.Add("webEntrancePath", webEntrancePath);
			Json_root.Add("httpUserAgent", httpUserAgent);
			Json_root.Add("referer", referer);
			Json_root.Add("countryCode", countryCode);
			Json_root.Add("OS_Type", OS_Type);
			Json_root.Add("Platform_Type", Platform_Type);
			Json_root.Add("udid", udid);
			Json_root.Add("appVersion", appVersion);
			Json_root.Add("push_id", push_id);
			Json_root.Add("push_token", push_token);
			Json_root.Add("action_type", action_type);
			Json_root.Add("conversionData", conversionData);
			Json_root.Add("appsflyerId", appsflyerId);
			Json_root.Add("action_unixtime", (long)action_unixtime);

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
			// userKey is optional: if it is absent, the current key is kept and loading continues;
			// if it is present, a failed nested load aborts before any scalar field is read.
			if (Json_root["userKey"] != null)
			{
			JsonObject Json_userKey = Json_root["userKey"] as JsonObject;
				if (userKey.LoadJSON(Json_userKey as JsonCollection) == false)
					return false;
			}
			// From here each key is required in turn; the first missing one returns false, with
			// the earlier fields already overwritten.
			if (Json_root.TryGetValue("webAccessKey", out webAccessKey) == false)
				return false	;

			if (Json_root.TryGetValue("webEntrancePath", out webEntrancePath) == false)
				return false	;

			if (Json_root.TryGetValue("httpUserAgent", out httpUserAgent) == false)
				return false	;

			if (Json_root.TryGetValue("referer", out referer) == false)
				return false	;

			if (Json_root.TryGetValue("countryCode", out countryCode) == false)
				return false	;

			if (Json_root.TryGetValue("OS_Type", out OS_Type) == false)
				return false	;

			if (Json_root.TryGetValue("Platform_Type", out Platform_Type) == false)
				return false	;

			if (Json_root.TryGetValue("udid", out udid) == false)
				return false	;

			if (Json_root.TryGetValue("appVersion", out appVersion) == false)
				return false	;

			if (Json_root.TryGetValue("push_id", out push_id) == false)
				return false	;

			if (Json_root.TryGetValue("push_token", out push_token) == false)
				return false	;

			if (Json_root.TryGetValue("action_type", out action_type) == false)
				return false	;

			if (Json_root.TryGetValue("conversionData", out conversionData) == false)
				return false	;

			if (Json_root.TryGetValue("appsflyerId", out appsflyerId) == false)
				return false	;

			if (Json_root.TryGetValue("action_unixtime", out action_unixtime) == false)
				return false	;

			return true;
		}
	}
}
