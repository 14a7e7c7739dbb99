/*
 * Defines GDS messages, each a set of public fields that converts to and from a JsonCollection
 * keyed by the field names. The constructor calls Init to zero numbers and empty strings; nested
 * message members are built by their field initializers, and Clear repeats the scalar reset and
 * also clears those members. SaveJSON adds scalars directly, Int64 values as decimal text, and
 * nested members as child collections built by their own SaveJSON. LoadJSON requires every scalar
 * key but treats nested keys as optional, passing each present one to the nested type's LoadJSON.
 * ToString serialises through SaveJSON and returns "{}" if that fails.
 */
using System;
using System.Net.Json;
using System.Security.Cryptography;
using Telsavex;
using Telsavex.Dar2.Odin.UserManager;


namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// Pairs seqKey and errorcode with two UserId members and a LinkPrizeInfo member, each written
	/// as its own nested JSON object under the keys userId, puserId and linkPrizeInfo.
	/// </summary>
	public class AcquireLinkPrize_Res : IDarMsg
	{
		public UInt32 seqKey;
		public UInt32 errorcode;
		/// <summary>
		/// Created by its initializer before the constructor runs Init, so it exists from
		/// construction on; Init leaves it alone and only Clear resets it.
		/// </summary>
		public Telsavex.Dar2.Odin.UserManager.UserId userId = new Telsavex.Dar2.Odin.UserManager.UserId();
		public Telsavex.Dar2.Odin.UserManager.UserId puserId = new Telsavex.Dar2.Odin.UserManager.UserId();
		public LinkPrizeInfo linkPrizeInfo = new LinkPrizeInfo();
		/// <summary>
		/// Static and shared by every instance; GetMessageId returns it, so assigning it changes
		/// the id reported by all AcquireLinkPrize_Res objects.
		/// </summary>
		public static UInt32 msgid_ = 3066882940;
		public static string msgname_ = "GDS::AcquireLinkPrize_Res";
		public AcquireLinkPrize_Res() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/// <summary>
		/// Only scalars are reset here because the nested members were just built by their
		/// initializers; running Init on a used instance would leave userId, puserId and
		/// linkPrizeInfo holding old data, so reuse goes through Clear, which resets them too.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
		}
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			userId.Clear();
			puserId.Clear();
			linkPrizeInfo.Clear();
		}
		/// <summary>
		/// Returns a new, freshly initialised object of this concrete type, so code that holds only
		/// an IDarMsg can get an empty message of the same kind to load into.
		/// </summary>
		public IDarMsg NewInstance() { return new AcquireLinkPrize_Res(); }
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    /// <summary>
    /// Scalars go into Json_root first, so if a nested SaveJSON fails, the root already holds
    /// seqKey, errorcode and any earlier nested keys, and the method returns false without
    /// attaching the failed child.
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("errorcode", errorcode);
			{
                JsonCollection userId_Json_root = new JsonCollection();
                if (userId.SaveJSON(userId_Json_root) == false) return false;
				Json_root.Add("userId", userId_Json_root);
            }
			{
                JsonCollection puserId_Json_root = new JsonCollection();
                if (puserId.SaveJSON(puserId_Json_root) == false) return false;
				Json_root.Add("puserId", puserId_Json_root);
            }
			{
                JsonCollection linkPrizeInfo_Json_root = new JsonCollection();
                if (linkPrizeInfo.SaveJSON(linkPrizeInfo_Json_root) == false) return false;
				Json_root.Add("linkPrizeInfo", linkPrizeInfo_Json_root);
            }
			return true;
		}
		/// <summary>
		/// Parses the text and hands the resulting collection to the overload below, so both entry
		/// points apply the same key checks.
		/// </summary>
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("seqKey", out seqKey) == false) return false;
            if (Json_root.TryGetValue("errorcode", out errorcode) == false) return false;
			// When the indexer gives null for a nested key, that member is skipped and keeps its
			// prior contents, so JSON without userId still loads. A present value must be a
			// JsonCollection or the cast throws, and a failed nested load returns false after
			// seqKey and errorcode were already assigned.
			if (Json_root["userId"] != null) if (userId.LoadJSON((JsonCollection)Json_root["userId"]) == false) return false;
			if (Json_root["puserId"] != null) if (puserId.LoadJSON((JsonCollection)Json_root["puserId"]) == false) return false;
			if (Json_root["linkPrizeInfo"] != null) if (linkPrizeInfo.LoadJSON((JsonCollection)Json_root["linkPrizeInfo"]) == false) return false;
			return true;
		}
	}

	/// <summary>
	/// Holds only two Int32 counts, with no seqKey, and LoadJSON requires both keys, so JSON
	/// lacking either one makes it return false.
	/// </summary>
	public class ActiveFriendInfo : IDarMsg
	{
		public Int32 activeFriendCnt;
		public Int32 isAppUserCnt;
		public static UInt32 msgid_ = 1934134869;
		public static string msgname_ = "GDS::ActiveFriendInfo";
		public ActiveFriendInfo() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public void Init()
		{
			activeFriendCnt = 0;
			isAppUserCnt = 0;
		}
		public void Clear()
		{
			activeFriendCnt = 0;
			isAppUserCnt = 0;
		}
		public IDarMsg NewInstance() { return new ActiveFriendInfo(); }
		/// <summary>
		/// Both counts are always written, so even a new instance renders with both keys present,
		/// each with the value 0.
		/// </summary>
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("activeFriendCnt", activeFriendCnt);
			Json_root.Add("isAppUserCnt", isAppUserCnt);
			return true;
		}
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("activeFriendCnt", out activeFriendCnt) == false) return false;
            // Loading stops at the first missing count, so a failure on isAppUserCnt still leaves
            // activeFriendCnt replaced.
            if (Json_root.TryGetValue("isAppUserCnt", out isAppUserCnt) == false) return false;
			return true;
		}
	}

	/// <summary>
	/// Carries the token and leagueID strings, the Int64 betMoney and the Int32 addAllToPool, and
	/// LoadJSON requires all five keys including seqKey.
	/// </summary>
	public class AddPrizePool_Req : IDarMsg
	{
		public UInt32 seqKey;
		public string token;
		public string leagueID;
		public Int64 betMoney;
		public Int32 addAllToPool;
		public static UInt32 msgid_ = 2770872432;
		public static string msgname_ = "GDS::AddPrizePool_Req";
		public AddPrizePool_Req() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public void Init()
		{
			seqKey = 0;
			token = "";
			leagueID = "";
			betMoney = 0;
			addAllToPool = 0;
		}
		public void Clear()
		{
			seqKey = 0;
			token = "";
			leagueID = "";
			betMoney = 0;
			addAllToPool = 0;
		}
		public IDarMsg NewInstance() { return new AddPrizePool_Req(); }
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("token", token);
			Json_root.Add("leagueID", leagueID);
			// betMoney goes out as decimal text, so 5000000000 becomes "5000000000", while seqKey
			// and addAllToPool are added as numbers; a peer decoding this JSON finds a string
			// under betMoney, not a number.
			Json_root.Add("betMoney", betMoney.ToString());
			Json_root.Add("addAllToPool", addAllToPool);
			return true;
		}
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("seqKey", out seqKey) == false) return false;
            if (Json_root.TryGetValue("token", out token) == false) return false;
            if (Json_root.TryGetValue("leagueID", out leagueID) == false) return false;
            // Only a betMoney value that TryGetValue yields as an Int64 passes; otherwise loading
            // stops here, with token and leagueID already overwritten.
            if (Json_root.TryGetValue("betMoney", out betMoney) == false) return false;
            if (Json_root.TryGetValue("addAllToPool", out addAllToPool) == false) return false;
			return true;
		}
	}

	/// <summary>
	/// Returns leagueID and betMoney together with seqKey and errorcode, and writes betMoney as
	/// text just as AddPrizePool_Req does, so both directions share one encoding.
	/// </summary>
	public class AddPrizePool_Res : IDarMsg
	{
		public UInt32 seqKey;
		public UInt32 errorcode;
		public string leagueID;
		public Int64 betMoney;
		public static UInt32 msgid_ = 1969743257;
		public static string msgname_ = "GDS::AddPrizePool_Res";
		public AddPrizePool_Res() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
			leagueID = "";
			betMoney = 0;
		}
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			leagueID = "";
			betMoney = 0;
		}
		public IDarMsg NewInstance() { return new AddPrizePool_Res(); }
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("errorcode", errorcode);
			Json_root.Add("leagueID", leagueID);
			Json_root.Add("betMoney", betMoney.ToString());
			return true;
		}
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("seqKey", out seqKey) == false) return false;
            if (Json_root.TryGetValue("errorcode", out errorcode) == false) return false;
            if (Json_root.TryGetValue("leagueID", out leagueID) == false) return false;
            if (Json_root.TryGetValue("betMoney", out betMoney) == false) return false;
			return true;
		}
	}

	/// <summary>
	/// Has the same fields and JSON keys as AddUserMobileDeviceMaster_Req, so the serialised text
	/// alone does not tell the two apart; only the message id and name differ.
	/// </summary>
	public class AddUserMobileDeviceMaster_Dlv : IDarMsg
	{
		public UInt32 seqKey;
		public string token;
		/// <summary>
		/// Built once by its initializer and never reassigned, because both LoadJSON and Clear work
		/// on the existing object; a reference taken to addInfo therefore stays valid across loads
		/// and resets.
		/// </summary>
		public UserMobileDeviceMaster addInfo = new UserMobileDeviceMaster();
		public static UInt32 msgid_ = 2661628611;
		public static string msgname_ = "GDS::AddUserMobileDeviceMaster_Dlv";
		public AddUserMobileDeviceMaster_Dlv() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public void Init()
		{
			seqKey = 0;
			token = "";
		}
		public void Clear()
		{
			seqKey = 0;
			token = "";
			addInfo.Clear();
		}
		public IDarMsg NewInstance() { return new AddUserMobileDeviceMaster_Dlv(); }
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("token", token);
			{
                JsonCollection addInfo_Json_root = new JsonCollection();
                if (addInfo.SaveJSON(addInfo_Json_root) == false) return false;
				Json_root.Add("addInfo", addInfo_Json_root);
            }
			return true;
		}
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("seqKey", out seqKey) == false) return false;
            if (Json_root.TryGetValue("token", out token) == false) return false;
			// A missing addInfo is accepted and leaves the previous addInfo data in place, whereas
			// a missing token makes the load return false.
			if (Json_root["addInfo"] != null) if (addInfo.LoadJSON((JsonCollection)Json_root["addInfo"]) == false) return false;
			return true;
		}
	}

	/// <summary>
	/// Carries token and the nested addInfo, and SaveJSON writes addInfo last, after seqKey and
	/// token.
	/// </summary>
	public class AddUserMobileDeviceMaster_Req : IDarMsg
	{
		public UInt32 seqKey;
		public string token;
		public UserMobileDeviceMaster addInfo = new UserMobileDeviceMaster();
		public static UInt32 msgid_ = 2511520997;
		public static string msgname_ = "GDS::AddUserMobileDeviceMaster_Req";
		public AddUserMobileDeviceMaster_Req() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public void Init()
		{
			seqKey = 0;
			token = "";
		}
		public void Clear()
		{
			seqKey = 0;
			token = "";
			addInfo.Clear();
		}
		public IDarMsg NewInstance() { return new AddUserMobileDeviceMaster_Req(); }
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("token", token);
			{
                JsonCollection addInfo_Json_root = new JsonCollection();
                // A false from addInfo.SaveJSON ends this method before addInfo is attached, so
                // ToString then falls back to "{}".
                if (addInfo.SaveJSON(addInfo_Json_root) == false) return false;
				Json_root.Add("addInfo", addInfo_Json_root);
            }
			return true;
		}
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("seqKey", out seqKey) == false) return false;
            if (Json_root.TryGetValue("token", out token) == false) return false;
			if (Json_root["addInfo"] != null) if (addInfo.LoadJSON((JsonCollection)Json_root["addInfo"]) == false) return false;
			return true;
		}
	}

	/// <summary>
	/// Puts errorcode, a UInt32, where the request and delivery carry token, and returns addInfo as
	/// a nested object under the same key they use.
	/// </summary>
	public class AddUserMobileDeviceMaster_Res : IDarMsg
	{
		public UInt32 seqKey;
		public UInt32 errorcode;
		public UserMobileDeviceMaster addInfo = new UserMobileDeviceMaster();
		public static UInt32 msgid_ = 3025832377;
		public static string msgname_ = "GDS::AddUserMobileDeviceMaster_Res";
		public AddUserMobileDeviceMaster_Res() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
		}
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			addInfo.Clear();
		}
		public IDarMsg NewInstance() { return new AddUserMobileDeviceMaster_Res(); }
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("errorcode", errorcode);
			{
                JsonCollection addInfo_Json_root = new JsonCollection();
                if (addInfo.SaveJSON(addInfo_Json_root) == false) return false;
				Json_root.Add("addInfo", addInfo_Json_root);
            }
			return true;
		}
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("seqKey", out seqKey) == false) return false;
            if (Json_root.TryGetValue("errorcode", out errorcode) == false) return false;
			if (Json_root["addInfo"] != null) if (addInfo.LoadJSON((JsonCollection)Json_root["addInfo"]) == false) return false;
			return true;
		}
	}

	/// <summary>
	/// Groups Int32 counters ending in Remain, Int64 bonus amounts, Int64 fields named with last,
	/// lastActionType, lastActionToken and inboxWaitTime into one flat message with no nested
	/// members and no seqKey.
	/// </summary>
	public class AdInfo : IDarMsg
	{
		public Int32 coinShopRemain;
		public Int64 coinShopBonus;
		public Int64 lastRecvCoinShop;
		public Int32 allinRemain;
		public Int64 allinBonus;
		public Int64 lastRecvAllin;
		public Int32 inboxRemain;
		public Int64 inboxBonus;
		public Int64 lastRecvInbox;
		public Int32 replayWheelbonusAdRemain;
		public Int64 lastReplayWheel;
		public Int32 replayBallbonusAdRemain;
		public Int64 lastReplayBall;
		public Int32 replaySevenbonusAdRemain;
		public Int64 lastReplaySeven;
		public Int32 skipToWheelbonusAdRemain;
		public Int64 lastSkipToWheel;
		public Int32 skipToBallbonusAdRemain;
		public Int64 lastSkipToBall;
		public Int32 skipToSevenbonusAdRemain;
		public Int64 lastSkipToSeven;
		public Int64 lastRecvTimeReward;
		public Int32 lastActionType;
		public string lastActionToken;
		public Int64 inboxWaitTime;
		public static UInt32 msgid_ = 110927103;
		public static string msgname_ = "GDS::AdInfo";
		public AdInfo() { Init(); }
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/// <summary>
		/// Init and Clear assign the same 25 fields to the same values; a field added to one must
		/// also be added to the other, and to SaveJSON and LoadJSON, or resets and round trips will
		/// miss it.
		/// </summary>
		public void Init()
		{
			coinShopRemain = 0;
			coinShopBonus = 0;
			lastRecvCoinShop = 0;
			allinRemain = 0;
			allinBonus = 0;
			lastRecvAllin = 0;
			inboxRemain = 0;
			inboxBonus = 0;
			lastRecvInbox = 0;
			replayWheelbonusAdRemain = 0;
			lastReplayWheel = 0;
			replayBallbonusAdRemain = 0;
			lastReplayBall = 0;
			replaySevenbonusAdRemain = 0;
			lastReplaySeven = 0;
			skipToWheelbonusAdRemain = 0;
			lastSkipToWheel = 0;
			skipToBallbonusAdRemain = 0;
			lastSkipToBall = 0;
			skipToSevenbonusAdRemain = 0;
			lastSkipToSeven = 0;
			lastRecvTimeReward = 0;
			lastActionType = 0;
			lastActionToken = "";
			inboxWaitTime = 0;
		}
		public void Clear()
		{
			coinShopRemain = 0;
			coinShopBonus = 0;
			lastRecvCoinShop = 0;
			allinRemain = 0;
			allinBonus = 0;
			lastRecvAllin = 0;
			inboxRemain = 0;
			inboxBonus = 0;
			lastRecvInbox = 0;
			replayWheelbonusAdRemain = 0;
			lastReplayWheel = 0;
			replayBallbonusAdRemain = 0;
			lastReplayBall = 0;
			replaySevenbonusAdRemain = 0;
			lastReplaySeven = 0;
			skipToWheelbonusAdRemain = 0;
			lastSkipToWheel = 0;
			skipToBallbonusAdRemain = 0;
			lastSkipToBall = 0;
			skipToSevenbonusAdRemain = 0;
			lastSkipToSeven = 0;
			lastRecvTimeReward = 0;
			lastActionType = 0;
			lastActionToken = "";
			inboxWaitTime = 0;
		}
		public IDarMsg NewInstance() { return new AdInfo(); }
		public override string ToString() { JsonCollection Json_root = new JsonCollection(); if (SaveJSON(Json_root) == false) return "{}"; return Json_root.ToString(); }
    /// <summary>
    /// Int32 and string fields are added as JSON values directly, while each Int64 field is first
    /// turned into decimal text, so a value of 1700000000000 appears as "1700000000000"; the key
    /// order here matches LoadJSON.
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("coinShopRemain", coinShopRemain);
			Json_root.Add("coinShopBonus", coinShopBonus.ToString());
			Json_root.Add("lastRecvCoinShop", lastRecvCoinShop.ToString());
			Json_root.Add("allinRemain", allinRemain);
			Json_root.Add("allinBonus", allinBonus.ToString());
			Json_root.Add("lastRecvAllin", lastRecvAllin.ToString());
			Json_root.Add("inboxRemain", inboxRemain);
			Json_root.Add("inboxBonus", inboxBonus.ToString());
			Json_root.Add("lastRecvInbox", lastRecvInbox.ToString());
			Json_root.Add("replayWheelbonusAdRemain", replayWheelbonusAdRemain);
			Json_root.Add("lastReplayWheel", lastReplayWheel.ToString());
			Json_root.Add("replayBallbonusAdRemain", replayBallbonusAdRemain);
			Json_root.Add("lastReplayBall", lastReplayBall.ToString());
			Json_root.Add("replaySevenbonusAdRemain", replaySevenbonusAdRemain);
			Json_root.Add("lastReplaySeven", lastReplaySeven.ToString());
			Json_root.Add("skipToWheelbonusAdRemain", skipToWheelbonusAdRemain);
			Json_root.Add("lastSkipToWheel", lastSkipToWheel.ToString());
			Json_root.Add("skipToBallbonusAdRemain", skipToBallbonusAdRemain);
			Json_root.Add("lastSkipToBall", lastSkipToBall.ToString());
			Json_root.Add("skipToSevenbonusAdRemain", skipToSevenbonusAdRemain);
			Json_root.Add("lastSkipToSeven", lastSkipToSeven.ToString());
			Json_root.Add("lastRecvTimeReward", lastRecvTimeReward.ToString());
			Json_root.Add("lastActionType", lastActionType);
			Json_root.Add("lastActionToken", lastActionToken);
			Json_root.Add("inboxWaitTime", inboxWaitTime.ToString());
			return true;
		}
		public bool LoadJSON(string strJsonFormat) { JsonObject json = (JsonObject)JsonObject.Parse(strJsonFormat); JsonCollection coll = (JsonCollection)json; if (json == null) return false; return LoadJSON(coll); }
		/// <summary>
		/// All 25 keys are required, and the first missing one ends the load with false; JSON
		/// without allinRemain, for example, updates coinShopRemain, coinShopBonus and
		/// lastRecvCoinShop and leaves every later field untouched.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
            if (Json_root.TryGetValue("coinShopRemain", out coinShopRemain) == false) return false;
            if (Json_root.TryGetValue("coinShopBonus", out coinShopBonus) == false) return false;
            if (Json_root.TryGetValue("lastRecvCoinShop", out lastRecvCoinShop) == false) return false;
            if (Json_root.TryGetValue("allinRemain", out allinRemain) == false) return false;
            if (Json_root.TryGetValue("allinBonus", out allinBonus) == false) return false;
            if (Json_root.TryGetValue("lastRecvAllin", out lastRecvAllin) == false) return false;
            if (Json_root.TryGetValue("inboxRemain", out inboxRemain) == false) return false;
            if (Json_root.TryGetValue("inboxBonus", out inboxBonus) == false) return false;
            if (Json_root.TryGetValue("lastRecvInbox", out lastRecvInbox) == false) return false;
            if (Json_root.TryGetValue("replayWheelbonusAdRemain", out replayWheelbonusAdRemain) == false) return false;
            if (Json_root.TryGetValue("lastReplayWheel", out lastReplayWheel) == false) return false;
            if (Json_root.TryGetValue("replayBallbonusAdRemain", out replayBallbonusAdRemain) == false) return false;
            if (Json_root.TryGetValue("lastReplayBall", out lastReplayBall) == false) return false;
            if (Json_root.TryGetValue("replaySevenbonusAdRemain", out replaySevenbonusAdRemain) == false) return false;
            if (Json_root.TryGetValue("lastReplaySeven", out lastReplaySeven) == false) return false;
            if (Json_root.TryGetValue("skipToWheelbonusAdRemain", out skipToWheelbonusAdRemain) == false) return false;
            if (Json_root.TryGetValue("lastSkipToWheel", out lastSkipToWheel) == false) return false;
            if (Json_root.TryGetValue("skipToBallbonusAdRemain", out skipToBallbonusAdRemain) == false) return false;
            if (Json_root.TryGetValue("lastSkipToBall", out lastSkipToBall) == false) return false;
            if (Json_root.TryGetValue("skipToSevenbonusAdRemain", out skipToSevenbonusAdRemain) == false) return false;
            if (Json_root.TryGetValue("lastSkipToSeven", out lastSkipToSeven) == false) return false;
            if (Json_root.TryGetValue("lastRecvTimeReward", out lastRecvTimeReward) == false) return false;
            if (Json_root.TryGetValue("lastActionType", out lastActionType) == false) return false;
            if (Json_root.TryGetValue("lastActionToken", out lastActionToken) == false) return false;
            // inboxWaitTime is read last, so it is assigned only after all 24 earlier keys have
            // loaded, and a load that returns true has replaced every field.
            if (Json_root.TryGetValue("inboxWaitTime", out inboxWaitTime) == false) return false;
			return true;
		}
	}
}
