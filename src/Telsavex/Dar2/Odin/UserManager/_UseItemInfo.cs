/*
 * Pairs a 64-bit llItemUniqueNo with a string strItemId and serializes them as
 * {"llItemUniqueNo":"...","strItemId":"..."}.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class _UseItemInfo : IDarMsg 
	{
		public static UInt32 msgid_ = 103575524;
		public static string msgname_ = "Odin::UserManager::_UseItemInfo";
		public Int64 llItemUniqueNo;
		public string strItemId;

		public _UseItemInfo()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return _UseItemInfo.msgid_;
		}

		public string GetMessageName()
		{
			return _UseItemInfo.msgname_;
		}

		public void Init()
		{
			// Init and Clear both reset the number to 0 and the id to an empty string.
			llItemUniqueNo = 0;
			strItemId = string.Empty;
		}

		public void Clear()
		{
			llItemUniqueNo = 0;
			strItemId = string.Empty;
		}

		public IDarMsg NewInstance()
		{
			return new _UseItemInfo();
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
			// llItemUniqueNo is written as decimal text, so 77 becomes "77".
			Json_root.Add("llItemUniqueNo", this.llItemUniqueNo.ToString()); 
			Json_root.Add("strItemId", this.strItemId); 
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
			// Both keys are required; a missing strItemId returns false after llItemUniqueNo was
			// already overwritten.
			if (!Json_root.TryGetValue("llItemUniqueNo", out this.llItemUniqueNo))
			{ return (false); }
			if (!Json_root.TryGetValue("strItemId", out this.strItemId))
			{ return (false); }
			return (true);
		}
	}
}
