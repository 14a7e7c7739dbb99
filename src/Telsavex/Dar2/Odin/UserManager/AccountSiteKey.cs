/*
 * Pairs a string fbid with an Int32 accountSite and serializes them as
 * {"fbid":"...","accountSite":n}.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class AccountSiteKey : IDarMsg 
	{
		public static UInt32 msgid_ = 1991950538;
		public static string msgname_ = "Odin::UserManager::AccountSiteKey";
		public string fbid;
		public Int32 accountSite;

		public AccountSiteKey()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return AccountSiteKey.msgid_;
		}

		public string GetMessageName()
		{
			return AccountSiteKey.msgname_;
		}

		public void Init()
		{
			// fbid starts as an empty string, so a fresh key saves as "fbid":"" rather than null.
			fbid = string.Empty;
			accountSite = 0;
		}

		public void Clear()
		{
			fbid = string.Empty;
			accountSite = 0;
		}

		public IDarMsg NewInstance()
		{
			return new AccountSiteKey();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (!this.SaveJSON(Json_root))
			{ return "{}";}
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("fbid", this.fbid); 
			// accountSite is written as a JSON number, not as text.
			Json_root.Add("accountSite", this.accountSite); 
			return (true);
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject o = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)o;
			if (o == null)
			{ return (false); }
			return (this.LoadJSON(Json_root));
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// Both keys are required; fbid is read first, so a missing accountSite returns false
			// after fbid was already replaced.
			if (!Json_root.TryGetValue("fbid", out this.fbid))
			{ return (false); }
			if (!Json_root.TryGetValue("accountSite", out this.accountSite))
			{ return (false); }
			return (true);
		}
	}
}
