/*
 * Carries two flags (token expired and duplicated user), a long shutdownReserved value and an
 * announcement text, and maps them to and from a flat JSON object. Saving always succeeds; loading
 * requires every key.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _NotiInfo : IDarMsg
	{
		public static uint msgid_ = 4012174918U;
		public static string msgname_ = "GDS::_NotiInfo";
		public bool tokenExpired;
		public bool duplicatedUser;
		public long shutdownReserved;
		public string announceMsg;
		public _NotiInfo()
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
			tokenExpired = false;
			duplicatedUser = false;
			shutdownReserved = 0L;
			announceMsg = string.Empty;
		}
		public void Clear()
		{
			tokenExpired = false;
			duplicatedUser = false;
			shutdownReserved = 0L;
			announceMsg = string.Empty;
		}
		public IDarMsg NewInstance()
		{
			return new _NotiInfo();
		}
		public override string ToString()
		{
			JsonCollection jsonCollection = new JsonCollection();
			if (!this.SaveJSON(jsonCollection))
			{
				return "{}";
			}
			return jsonCollection.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root)
		{
			// The booleans and the text are written as they are, but shutdownReserved is a long
			// written as decimal text, e.g. 0 becomes "0".
			Json_root.Add("tokenExpired", this.tokenExpired);
			Json_root.Add("duplicatedUser", this.duplicatedUser);
			Json_root.Add("shutdownReserved", this.shutdownReserved.ToString());
			Json_root.Add("announceMsg", this.announceMsg);
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection = (JsonCollection)jsonObject;
			return !(jsonObject == null) && this.LoadJSON(jsonCollection);
		}
		public bool LoadJSON(JsonCollection Json_root)
		{
			// Keys are read in declaration order and the && chain stops at the first missing one.
			// A payload without announceMsg still updates both flags and shutdownReserved before
			// the method returns false.
			return Json_root.TryGetValue("tokenExpired", out this.tokenExpired) && Json_root.TryGetValue("duplicatedUser", out this.duplicatedUser) && Json_root.TryGetValue("shutdownReserved", out this.shutdownReserved) && Json_root.TryGetValue("announceMsg", out this.announceMsg);
		}
	}
}
