/*
 * Defines admin messages that carry seqKey and pwd, with strPlayerId on both and nResult on the
 * answer, and converts each to and from a JsonCollection. The constructor calls Init to set every
 * field to zero or the empty string, and Clear repeats that reset so an instance can be reused.
 * SaveJSON adds every field under a key spelled like the field, and LoadJSON reads the same keys
 * back, so renaming a field means changing both methods and any peer that reads this JSON.
 * ToString renders the SaveJSON output.
 */
using System;
using System.Net.Json;
using System.Security.Cryptography;
using Telsavex;
using Telsavex.Dar2.Odin.UserManager;


namespace Telsavex.Dar2.GDS.Admin
{
	/// <summary>
	/// The message id and name are static, so every instance reports the same values through
	/// GetMessageId and GetMessageName.
	/// </summary>
	public class _Header : IDarMsg
	{
		public UInt32 seqKey;
		public string pwd;
		public static UInt32 msgid_ = 3193425317;
		public static string msgname_ = "GDS::Admin::_Header";
		public _Header() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public void Init()
		{
			seqKey = 0;
			pwd = "";
		}
		public void Clear()
		{
			seqKey = 0;
			pwd = "";
		}
		public IDarMsg NewInstance() { return new _Header(); }
		/// <summary>
		/// Builds a fresh collection on each call; the "{}" fallback applies only when SaveJSON
		/// returns false, which this SaveJSON never does.
		/// </summary>
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("pwd", pwd);
			return true;
		}
		/// <summary>
		/// A null parse result passes through both casts as null and makes this return false; a
		/// non-null result that is not a JsonCollection throws at the second cast instead.
		/// </summary>
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            // Reading stops at the first key that TryGetValue does not produce and returns false,
            // so fields read before it keep their new values and later ones keep what they held; a
            // failed load can leave old and new data mixed.
            if (Json_root.TryGetValue("seqKey", out seqKey) == false) return false;
            if (Json_root.TryGetValue("pwd", out pwd) == false) return false;
			return true;
		}
	}

	public class BanishPlayer_Ans : IDarMsg
	{
		public UInt32 seqKey;
		public string pwd;
		public Int32 nResult;
		public string strPlayerId;
		public static UInt32 msgid_ = 3459717503;
		public static string msgname_ = "GDS::Admin::BanishPlayer_Ans";
		public BanishPlayer_Ans() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public void Init()
		{
			seqKey = 0;
			pwd = "";
			nResult = 0;
			strPlayerId = "";
		}
		public void Clear()
		{
			seqKey = 0;
			pwd = "";
			nResult = 0;
			strPlayerId = "";
		}
		public IDarMsg NewInstance() { return new BanishPlayer_Ans(); }
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("pwd", pwd);
			Json_root.Add("nResult", nResult);
			Json_root.Add("strPlayerId", strPlayerId);
			return true;
		}
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("seqKey", out seqKey) == false) return false;
            if (Json_root.TryGetValue("pwd", out pwd) == false) return false;
            // nResult is a signed Int32, so unlike seqKey it can carry negative values through the
            // JSON.
            if (Json_root.TryGetValue("nResult", out nResult) == false) return false;
            if (Json_root.TryGetValue("strPlayerId", out strPlayerId) == false) return false;
			return true;
		}
	}

	/// <summary>
	/// Uses the same keys as BanishPlayer_Ans minus nResult, so the request and its answer share
	/// the seqKey, pwd and strPlayerId names in their JSON.
	/// </summary>
	public class BanishPlayer_Req : IDarMsg
	{
		public UInt32 seqKey;
		public string pwd;
		public string strPlayerId;
		public static UInt32 msgid_ = 3333218924;
		public static string msgname_ = "GDS::Admin::BanishPlayer_Req";
		public BanishPlayer_Req() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public void Init()
		{
			seqKey = 0;
			pwd = "";
			strPlayerId = "";
		}
		public void Clear()
		{
			seqKey = 0;
			pwd = "";
			strPlayerId = "";
		}
		public IDarMsg NewInstance() { return new BanishPlayer_Req(); }
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("pwd", pwd);
			Json_root.Add("strPlayerId", strPlayerId);
			return true;
		}
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("seqKey", out seqKey) == false) return false;
            if (Json_root.TryGetValue("pwd", out pwd) == false) return false;
            if (Json_root.TryGetValue("strPlayerId", out strPlayerId) == false) return false;
			return true;
		}
	}
}
