/*
 * Holds three friend counts as ints and converts them to and from a flat JSON object with one
 * numeric key per count. SaveJSON always returns true, so ToString never falls back to "{}" here.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _MyFriendInfo : IDarMsg
	{
		public static uint msgid_ = 16891781U;
		public static string msgname_ = "GDS::_MyFriendInfo";
		public int appUserFriend;
		public int notAppUserFriend;
		public int activeFriend;
		public _MyFriendInfo()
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
			appUserFriend = 0;
			notAppUserFriend = 0;
			activeFriend = 0;
		}
		public void Clear()
		{
			appUserFriend = 0;
			notAppUserFriend = 0;
			activeFriend = 0;
		}
		public IDarMsg NewInstance()
		{
			return new _MyFriendInfo();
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
			Json_root.Add("appUserFriend", this.appUserFriend);
			Json_root.Add("notAppUserFriend", this.notAppUserFriend);
			Json_root.Add("activeFriend", this.activeFriend);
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
			// All three keys are required and are read in the order appUserFriend,
			// notAppUserFriend, activeFriend. The && chain stops at the first missing key, so
			// earlier counts are already overwritten and later ones keep their old values.
			return Json_root.TryGetValue("appUserFriend", out this.appUserFriend) && Json_root.TryGetValue("notAppUserFriend", out this.notAppUserFriend) && Json_root.TryGetValue("activeFriend", out this.activeFriend);
		}
	}
}
