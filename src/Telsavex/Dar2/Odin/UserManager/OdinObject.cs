/*
 * Message classes for a user-manager protocol, each implementing IDarMsg and converting itself to
 * and from a System.Net.Json tree. Each class keeps a static message id and name, a constructor
 * that calls Init, Clear to reset for reuse, and NewInstance to make a blank object of its own
 * type. SaveJSON writes every field under its own name into a JsonCollection the caller supplies,
 * with child messages nested as objects and lists as arrays of objects, and ToString wraps it with
 * a "{}" fallback. LoadJSON takes a string or a collection and reads fields back in declaration
 * order, returning false at the first required scalar that TryGetValue cannot supply.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
// LevelExpInfoList
	public class LevelExpInfoList : IDarMsg
	{
		/// <summary>
		/// GetMessageId returns this value for every instance; as a static field it belongs to the
		/// type, not to any one message.
		/// </summary>
		public static uint msgid_ = 0x375d1016;
		public static string msgname_ = "Odin::UserManager::LevelExpInfoList";
		
		/// <summary>
		/// Starts empty. SaveJSON writes it as an array of objects under "infoList", and LoadJSON
		/// appends to it.
		/// </summary>
		public List<LevelExpInfo> infoList = new List<LevelExpInfo>();

		public LevelExpInfoList()
		{
			// Init has nothing to set here because the only state, the list, is created by its
			// field initializer before the constructor body runs.
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
		}

		public void Clear()
		{
			// Empties the list. This is the way to reuse an object before LoadJSON, which only
			// appends.
			infoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			// Gives a holder of an IDarMsg a fresh, empty object of the same concrete type to load
			// into.
			return new LevelExpInfoList();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			// If any element fails to save, the partly built collection is dropped and the text
			// "{}" is returned.
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// Each element is saved into its own new collection and added to the array. With two
			// items the result is "infoList": [ {...}, {...} ].
			JsonArray infoList_arry = new JsonArray();
			for (int i = 0; i < infoList.Count; i++)
			{
				JsonCollection infoList_collection = new JsonCollection();
				// The first element that fails ends the method with false before "infoList" is
				// added to the root, so the root gets no partial array.
				if (infoList[i].SaveJSON(infoList_collection) == false) return false;
				infoList_arry.Add(infoList_collection);
			}
			// Written even when the list is empty, which gives an empty array rather than a
			// missing key.
			Json_root.Add("infoList", infoList_arry);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			// Parses the whole text and hands the root to the collection overload, so both
			// overloads follow the same loading rules.
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// When getArray yields null, the list is left unchanged and the load still succeeds,
			// so this key is optional.
			JsonArray infoList_array = Json_root.getArray("infoList");
			if (infoList_array != null)
			{
				int cnt = infoList_array.Count;
				for (int i = 0; i < cnt; i++)
				{
					// Each array element is cast to JsonCollection and loaded into a new
					// LevelExpInfo.
					LevelExpInfo newObj = new LevelExpInfo();
					// An element is added only after it loads. On a failure the method returns
					// false, but elements loaded before it stay in the list.
					if (newObj.LoadJSON((JsonCollection)infoList_array[i]) == false) return false;
					// Appends after any items already present, so loading twice without Clear
					// doubles the list.
					infoList.Add(newObj);
				}
			}
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// LevelExpResult
	public class LevelExpResult : IDarMsg
	{
		public static uint msgid_ = 0x300e2b5c;
		public static string msgname_ = "Odin::UserManager::LevelExpResult";
		
		/// <summary>
		/// The long fields are written as decimal strings and the int and float fields as plain
		/// JSON numbers (see SaveJSON).
		/// </summary>
		public long addLevelExp;
		public long exp;
		public int addLevel;
		public int level;
		public long minLevelExp;
		public long maxLevelExp;
		public long levelUpReward;
		public float levelBoomPlier;

		public LevelExpResult()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			// Init and Clear set the same zero values. Init runs from the constructor, and Clear
			// resets an object for reuse.
			addLevelExp = 0L;
			exp = 0L;
			addLevel = 0;
			level = 0;
			minLevelExp = 0L;
			maxLevelExp = 0L;
			levelUpReward = 0L;
			levelBoomPlier = 0f;
		}

		public void Clear()
		{
			addLevelExp = 0L;
			exp = 0L;
			addLevel = 0;
			level = 0;
			minLevelExp = 0L;
			maxLevelExp = 0L;
			levelUpReward = 0L;
			levelBoomPlier = 0f;
		}

		public IDarMsg NewInstance()
		{
			return new LevelExpResult();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// Long values go through ToString, so exp = 1234567890123 is stored as the string
			// "1234567890123", while addLevel and level are stored as numbers.
			Json_root.Add("addLevelExp", addLevelExp.ToString());
			Json_root.Add("exp", exp.ToString());
			Json_root.Add("addLevel", addLevel);
			Json_root.Add("level", level);
			Json_root.Add("minLevelExp", minLevelExp.ToString());
			Json_root.Add("maxLevelExp", maxLevelExp.ToString());
			Json_root.Add("levelUpReward", levelUpReward.ToString());
			// The float is added directly, so it is stored as a JSON number.
			Json_root.Add("levelBoomPlier", levelBoomPlier);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// Keys are read in declaration order, and all eight are required. If "level" is
			// missing, addLevelExp, exp and addLevel are already overwritten when false is
			// returned, and the fields after it keep their earlier values.
			if (Json_root.TryGetValue("addLevelExp", out addLevelExp) == false) return false;
			if (Json_root.TryGetValue("exp", out exp) == false) return false;
			if (Json_root.TryGetValue("addLevel", out addLevel) == false) return false;
			if (Json_root.TryGetValue("level", out level) == false) return false;
			if (Json_root.TryGetValue("minLevelExp", out minLevelExp) == false) return false;
			if (Json_root.TryGetValue("maxLevelExp", out maxLevelExp) == false) return false;
			if (Json_root.TryGetValue("levelUpReward", out levelUpReward) == false) return false;
			if (Json_root.TryGetValue("levelBoomPlier", out levelBoomPlier) == false) return false;
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// LoginInfo
	public class LoginInfo : IDarMsg
	{
		public static uint msgid_ = 0x54e5d528;
		public static string msgname_ = "Odin::UserManager::LoginInfo";
		
		/// <summary>
		/// Written and read as a JSON boolean under "isLogin".
		/// </summary>
		public bool isLogin;
		public int lastLoginTime;
		public int lastLogoutTime;
		public string location;

		public LoginInfo()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			isLogin = false;
			lastLoginTime = 0;
			lastLogoutTime = 0;
			// Starting from String.Empty means a fresh or cleared object writes an empty string
			// for location rather than null.
			location = String.Empty;
		}

		public void Clear()
		{
			isLogin = false;
			lastLoginTime = 0;
			lastLogoutTime = 0;
			location = String.Empty;
		}

		public IDarMsg NewInstance()
		{
			return new LoginInfo();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("isLogin", isLogin);
			Json_root.Add("lastLoginTime", lastLoginTime);
			Json_root.Add("lastLogoutTime", lastLogoutTime);
			Json_root.Add("location", location);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// All four keys are required, and reading stops at the first one TryGetValue cannot
			// supply, leaving any earlier fields already updated.
			if (Json_root.TryGetValue("isLogin", out isLogin) == false) return false;
			if (Json_root.TryGetValue("lastLoginTime", out lastLoginTime) == false) return false;
			if (Json_root.TryGetValue("lastLogoutTime", out lastLogoutTime) == false) return false;
			if (Json_root.TryGetValue("location", out location) == false) return false;
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// LoginUserInfo
	public class LoginUserInfo : IDarMsg
	{
		/// <summary>
		/// Shared by every instance of the type and returned by GetMessageId.
		/// </summary>
		public static uint msgid_ = 0xfe0c9c44;
		public static string msgname_ = "Odin::UserManager::LoginUserInfo";
		
		public int accountSite;
		public int loginUserCnt;

		public LoginUserInfo()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			accountSite = 0;
			loginUserCnt = 0;
		}

		public void Clear()
		{
			accountSite = 0;
			loginUserCnt = 0;
		}

		public IDarMsg NewInstance()
		{
			return new LoginUserInfo();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// Both ints are written as plain JSON numbers.
			Json_root.Add("accountSite", accountSite);
			Json_root.Add("loginUserCnt", loginUserCnt);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// Both keys are required. If "accountSite" is missing, loginUserCnt keeps its earlier
			// value.
			if (Json_root.TryGetValue("accountSite", out accountSite) == false) return false;
			if (Json_root.TryGetValue("loginUserCnt", out loginUserCnt) == false) return false;
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// LoginUserInfoList
	public class LoginUserInfoList : IDarMsg
	{
		public static uint msgid_ = 0xf467fe52;
		public static string msgname_ = "Odin::UserManager::LoginUserInfoList";
		
		/// <summary>
		/// Serialized as an array of objects under "userInfoList". Loading appends, so call Clear
		/// first to replace the contents.
		/// </summary>
		public List<LoginUserInfo> userInfoList = new List<LoginUserInfo>();

		public LoginUserInfoList()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
		}

		public void Clear()
		{
			userInfoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new LoginUserInfoList();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// A failing element returns false before "userInfoList" is added, so the root never
			// holds a partial array.
			JsonArray userInfoList_arry = new JsonArray();
			for (int i = 0; i < userInfoList.Count; i++)
			{
				JsonCollection userInfoList_collection = new JsonCollection();
				if (userInfoList[i].SaveJSON(userInfoList_collection) == false) return false;
				userInfoList_arry.Add(userInfoList_collection);
			}
			Json_root.Add("userInfoList", userInfoList_arry);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// A missing array leaves userInfoList untouched and still counts as success.
			JsonArray userInfoList_array = Json_root.getArray("userInfoList");
			if (userInfoList_array != null)
			{
				int cnt = userInfoList_array.Count;
				for (int i = 0; i < cnt; i++)
				{
					LoginUserInfo newObj = new LoginUserInfo();
					// A failed element is not added, but elements that loaded before it remain.
					if (newObj.LoadJSON((JsonCollection)userInfoList_array[i]) == false) return false;
					userInfoList.Add(newObj);
				}
			}
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// MaintranceNotiInfo
	public class MaintranceNotiInfo : IDarMsg
	{
		/// <summary>
		/// The message carries no fields, so only its id and name tell it apart from other
		/// messages.
		/// </summary>
		public static uint msgid_ = 0xcd0c6591;
		public static string msgname_ = "Odin::UserManager::MaintranceNotiInfo";
		

		public MaintranceNotiInfo()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
		}

		public void Clear()
		{
		}

		public IDarMsg NewInstance()
		{
			return new MaintranceNotiInfo();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		/// <summary>
		/// Writes nothing, so ToString gives the text of an empty collection.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		/// <summary>
		/// Accepts any collection without reading a key, so loading succeeds whatever the content.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// OpenSBBoxResult
	public class OpenSBBoxResult : IDarMsg
	{
		public static uint msgid_ = 0x59def0d4;
		public static string msgname_ = "Odin::UserManager::OpenSBBoxResult";
		
		/// <summary>
		/// The child message is created once here and kept for the object's lifetime. Clear and
		/// LoadJSON work on this same instance rather than replacing it.
		/// </summary>
		public SBKeyInfoList usedKeyList = new SBKeyInfoList();

		public OpenSBBoxResult()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
		}

		public void Clear()
		{
			// Delegates to the child, which clears its own contents.
			usedKeyList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new OpenSBBoxResult();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// The child writes into its own collection, which is then nested under "usedKeyList".
			// If the child fails, false is returned and the key is not added.
			JsonCollection usedKeyList_object = new JsonCollection();
			if (usedKeyList.SaveJSON(usedKeyList_object) == false) return false;
			Json_root.Add("usedKeyList", usedKeyList_object);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// The key is optional. When the indexer gives null, usedKeyList keeps its current
			// contents and loading succeeds.
			if (Json_root["usedKeyList"] != null)
			{
				// The value is cast to JsonCollection before the child loads from it, and the
				// child's false is passed straight up.
				if (usedKeyList.LoadJSON((JsonCollection)Json_root["usedKeyList"]) == false) return false;
			}
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// OpenSBSafeResult
	public class OpenSBSafeResult : IDarMsg
	{
		public static uint msgid_ = 0x16690ffb;
		public static string msgname_ = "Odin::UserManager::OpenSBSafeResult";
		
		/// <summary>
		/// Written and read as a plain int under "safeType".
		/// </summary>
		public int safeType;

		public OpenSBSafeResult()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			safeType = 0;
		}

		public void Clear()
		{
			safeType = 0;
		}

		public IDarMsg NewInstance()
		{
			return new OpenSBSafeResult();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("safeType", safeType);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// The only key, and it is required. Without it the method returns false and safeType
			// is left as it was.
			if (Json_root.TryGetValue("safeType", out safeType) == false) return false;
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// PotMoneyInfo
	public class PotMoneyInfo : IDarMsg
	{
		public static uint msgid_ = 0x8a859a15;
		public static string msgname_ = "Odin::UserManager::PotMoneyInfo";
		
		public long uid;
		public long totPotMoney;
		public long mainPotMoney;
		/// <summary>
		/// Nested child message. Init does not touch it because the field initializer already makes
		/// a fresh one, but Clear does reset it.
		/// </summary>
		public SubPotList subPotList = new SubPotList();

		public PotMoneyInfo()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		/// <summary>
		/// Only the scalars are set here. subPotList is already new when the constructor runs.
		/// </summary>
		public void Init()
		{
			uid = 0L;
			totPotMoney = 0L;
			mainPotMoney = 0L;
		}

		public void Clear()
		{
			uid = 0L;
			totPotMoney = 0L;
			mainPotMoney = 0L;
			// Unlike Init, Clear also resets the child, because a reused object may hold a loaded
			// list.
			subPotList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new PotMoneyInfo();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// uid and both money totals are written as decimal strings through ToString. The child
			// is nested as an object after them.
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("totPotMoney", totPotMoney.ToString());
			Json_root.Add("mainPotMoney", mainPotMoney.ToString());
			JsonCollection subPotList_object = new JsonCollection();
			// A failure in the child returns false after the three scalars are already in
			// Json_root.
			if (subPotList.SaveJSON(subPotList_object) == false) return false;
			Json_root.Add("subPotList", subPotList_object);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// The three scalars are required and checked first, so a missing one returns before
			// subPotList is touched.
			if (Json_root.TryGetValue("uid", out uid) == false) return false;
			if (Json_root.TryGetValue("totPotMoney", out totPotMoney) == false) return false;
			if (Json_root.TryGetValue("mainPotMoney", out mainPotMoney) == false) return false;
			// subPotList is optional. A missing key leaves the child as it is and still returns
			// true.
			if (Json_root["subPotList"] != null)
			{
				if (subPotList.LoadJSON((JsonCollection)Json_root["subPotList"]) == false) return false;
			}
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// PrepareBettingInfo
	public class PrepareBettingInfo : IDarMsg
	{
		public static uint msgid_ = 0xf7bc584a;
		public static string msgname_ = "Odin::UserManager::PrepareBettingInfo";
		
		/// <summary>
		/// Ints are written as numbers, longs as decimal strings, and the three child messages as
		/// nested objects.
		/// </summary>
		public int nCurMileage;
		public int nPrevBetLineCount;
		public long llPrevBetPerLine;
		public string subGameId;
		/// <summary>
		/// The three child objects are built by field initializers and reused. Init leaves them
		/// alone, and Clear resets each one.
		/// </summary>
		public GameUserMaster userMaster = new GameUserMaster();
		public GameUserAssetInfo assetInfo = new GameUserAssetInfo();
		public ItemInfoListResult items = new ItemInfoListResult();
		public int remainBuringTimeCount;
		public string option1;
		/// <summary>
		/// The JSON key is spelled exactly like the field, "optino2", in both SaveJSON and
		/// LoadJSON, so any peer must use that spelling.
		/// </summary>
		public string optino2;
		public string ip;
		public long freqTotalBet;

		public PrepareBettingInfo()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			// Strings start as String.Empty so a fresh object writes empty strings rather than
			// nulls.
			nCurMileage = 0;
			nPrevBetLineCount = 0;
			llPrevBetPerLine = 0L;
			subGameId = String.Empty;
			remainBuringTimeCount = 0;
			option1 = String.Empty;
			optino2 = String.Empty;
			ip = String.Empty;
			freqTotalBet = 0L;
		}

		public void Clear()
		{
			nCurMileage = 0;
			nPrevBetLineCount = 0;
			llPrevBetPerLine = 0L;
			subGameId = String.Empty;
			// Clear also resets the child messages, because a reused object may hold data loaded
			// into them.
			userMaster.Clear();
			assetInfo.Clear();
			items.Clear();
			remainBuringTimeCount = 0;
			option1 = String.Empty;
			optino2 = String.Empty;
			ip = String.Empty;
			freqTotalBet = 0L;
		}

		public IDarMsg NewInstance()
		{
			return new PrepareBettingInfo();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("nCurMileage", nCurMileage);
			Json_root.Add("nPrevBetLineCount", nPrevBetLineCount);
			// llPrevBetPerLine and freqTotalBet are stored as strings, while nCurMileage and
			// nPrevBetLineCount are stored as numbers.
			Json_root.Add("llPrevBetPerLine", llPrevBetPerLine.ToString());
			Json_root.Add("subGameId", subGameId);
			JsonCollection userMaster_object = new JsonCollection();
			// Each child saves into its own new collection, which is added under its field name.
			// Any child failure returns false with the earlier keys already added.
			if (userMaster.SaveJSON(userMaster_object) == false) return false;
			Json_root.Add("userMaster", userMaster_object);
			JsonCollection assetInfo_object = new JsonCollection();
			if (assetInfo.SaveJSON(assetInfo_object) == false) return false;
			Json_root.Add("assetInfo", assetInfo_object);
			JsonCollection items_object = new JsonCollection();
			if (items.SaveJSON(items_object) == false) return false;
			Json_root.Add("items", items_object);
			// Scalar keys resume after the three nested objects, so the key order follows the
			// field order.
			Json_root.Add("remainBuringTimeCount", remainBuringTimeCount);
			Json_root.Add("option1", option1);
			Json_root.Add("optino2", optino2);
			Json_root.Add("ip", ip);
			Json_root.Add("freqTotalBet", freqTotalBet.ToString());
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// The first four scalars are required. A missing one returns false before any child is
			// loaded.
			if (Json_root.TryGetValue("nCurMileage", out nCurMileage) == false) return false;
			if (Json_root.TryGetValue("nPrevBetLineCount", out nPrevBetLineCount) == false) return false;
			if (Json_root.TryGetValue("llPrevBetPerLine", out llPrevBetPerLine) == false) return false;
			if (Json_root.TryGetValue("subGameId", out subGameId) == false) return false;
			// Each child key is optional. A missing key leaves that child untouched, and a child
			// that fails to load ends the method with false.
			if (Json_root["userMaster"] != null)
			{
				if (userMaster.LoadJSON((JsonCollection)Json_root["userMaster"]) == false) return false;
			}
			if (Json_root["assetInfo"] != null)
			{
				if (assetInfo.LoadJSON((JsonCollection)Json_root["assetInfo"]) == false) return false;
			}
			if (Json_root["items"] != null)
			{
				if (items.LoadJSON((JsonCollection)Json_root["items"]) == false) return false;
			}
			// The trailing five scalars are required too. If "ip" is missing, everything before
			// it, including the children, has already been updated.
			if (Json_root.TryGetValue("remainBuringTimeCount", out remainBuringTimeCount) == false) return false;
			if (Json_root.TryGetValue("option1", out option1) == false) return false;
			if (Json_root.TryGetValue("optino2", out optino2) == false) return false;
			if (Json_root.TryGetValue("ip", out ip) == false) return false;
			if (Json_root.TryGetValue("freqTotalBet", out freqTotalBet) == false) return false;
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// PurchaseProductInfo
	public class PurchaseProductInfo : IDarMsg
	{
		public static uint msgid_ = 0x5999d993;
		public static string msgname_ = "Odin::UserManager::PurchaseProductInfo";
		
		public string productID;
		/// <summary>
		/// price is a float written as a JSON number, while buyDate, baseCoin and totalCoin are
		/// longs written as decimal strings.
		/// </summary>
		public float price;
		public string type;
		public long buyDate;
		public long baseCoin;
		public int bonusRate;
		public long totalCoin;
		public string category;

		public PurchaseProductInfo()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			productID = String.Empty;
			price = 0f;
			type = String.Empty;
			buyDate = 0L;
			baseCoin = 0L;
			bonusRate = 0;
			totalCoin = 0L;
			category = String.Empty;
		}

		public void Clear()
		{
			productID = String.Empty;
			price = 0f;
			type = String.Empty;
			buyDate = 0L;
			baseCoin = 0L;
			bonusRate = 0;
			totalCoin = 0L;
			category = String.Empty;
		}

		public IDarMsg NewInstance()
		{
			return new PurchaseProductInfo();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// String fields are added as they are. An object that was never loaded writes empty
			// strings because Init set them.
			Json_root.Add("productID", productID);
			Json_root.Add("price", price);
			Json_root.Add("type", type);
			// buyDate is written through ToString like the other longs, so a value of 0 appears as
			// "0".
			Json_root.Add("buyDate", buyDate.ToString());
			Json_root.Add("baseCoin", baseCoin.ToString());
			Json_root.Add("bonusRate", bonusRate);
			Json_root.Add("totalCoin", totalCoin.ToString());
			Json_root.Add("category", category);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// All eight keys are required, read in declaration order, and reading stops at the
			// first one TryGetValue cannot supply.
			if (Json_root.TryGetValue("productID", out productID) == false) return false;
			if (Json_root.TryGetValue("price", out price) == false) return false;
			if (Json_root.TryGetValue("type", out type) == false) return false;
			if (Json_root.TryGetValue("buyDate", out buyDate) == false) return false;
			if (Json_root.TryGetValue("baseCoin", out baseCoin) == false) return false;
			if (Json_root.TryGetValue("bonusRate", out bonusRate) == false) return false;
			if (Json_root.TryGetValue("totalCoin", out totalCoin) == false) return false;
			if (Json_root.TryGetValue("category", out category) == false) return false;
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// PurchaseProductInfoList
	public class PurchaseProductInfoList : IDarMsg
	{
		public static uint msgid_ = 0x3d1349de;
		public static string msgname_ = "Odin::UserManager::PurchaseProductInfoList";
		
		/// <summary>
		/// Two separate lists of the same element type, each written under its own key as an array
		/// of objects.
		/// </summary>
		public List<PurchaseProductInfo> moneyBuyHist = new List<PurchaseProductInfo>();
		public List<PurchaseProductInfo> itemBuyHist = new List<PurchaseProductInfo>();

		public PurchaseProductInfoList()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
		}

		public void Clear()
		{
			// Both lists are emptied. LoadJSON only appends, so this is needed before reloading.
			moneyBuyHist.Clear();
			itemBuyHist.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new PurchaseProductInfoList();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// moneyBuyHist is written first. If one of its elements fails, false is returned and
			// "itemBuyHist" is never written.
			JsonArray moneyBuyHist_arry = new JsonArray();
			for (int i = 0; i < moneyBuyHist.Count; i++)
			{
				JsonCollection moneyBuyHist_collection = new JsonCollection();
				if (moneyBuyHist[i].SaveJSON(moneyBuyHist_collection) == false) return false;
				moneyBuyHist_arry.Add(moneyBuyHist_collection);
			}
			Json_root.Add("moneyBuyHist", moneyBuyHist_arry);
			// Written even when empty, so a saved object always has both keys, possibly as empty
			// arrays.
			JsonArray itemBuyHist_arry = new JsonArray();
			for (int i = 0; i < itemBuyHist.Count; i++)
			{
				JsonCollection itemBuyHist_collection = new JsonCollection();
				if (itemBuyHist[i].SaveJSON(itemBuyHist_collection) == false) return false;
				itemBuyHist_arry.Add(itemBuyHist_collection);
			}
			Json_root.Add("itemBuyHist", itemBuyHist_arry);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// The arrays are loaded one after the other. A missing "moneyBuyHist" is skipped and
			// "itemBuyHist" is still read.
			JsonArray moneyBuyHist_array = Json_root.getArray("moneyBuyHist");
			if (moneyBuyHist_array != null)
			{
				int cnt = moneyBuyHist_array.Count;
				for (int i = 0; i < cnt; i++)
				{
					PurchaseProductInfo newObj = new PurchaseProductInfo();
					// A failing money element returns false before the item array is read, leaving
					// itemBuyHist as it was.
					if (newObj.LoadJSON((JsonCollection)moneyBuyHist_array[i]) == false) return false;
					moneyBuyHist.Add(newObj);
				}
			}
			JsonArray itemBuyHist_array = Json_root.getArray("itemBuyHist");
			if (itemBuyHist_array != null)
			{
				int cnt = itemBuyHist_array.Count;
				for (int i = 0; i < cnt; i++)
				{
					PurchaseProductInfo newObj = new PurchaseProductInfo();
					// As with the money array, a failed element is not added but earlier ones
					// stay, and new items are appended.
					if (newObj.LoadJSON((JsonCollection)itemBuyHist_array[i]) == false) return false;
					itemBuyHist.Add(newObj);
				}
			}
			return true;
		}
	}
}
namespace Telsavex.Dar2.Odin.UserManager
{
// QueryDBPair
	public class QueryDBPair : IDarMsg
	{
		public static uint msgid_ = 0xfba8a378;
		public static string msgname_ = "Odin::UserManager::QueryDBPair";
		
		/// <summary>
		/// The enum is stored in JSON as its underlying int (see SaveJSON and LoadJSON).
		/// </summary>
		public DBType type;
		public string query;

		public QueryDBPair()
		{
			Init();
		}
		
		// interface implement
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			// DBType.USER is the default for a fresh or cleared object.
			type = DBType.USER;
			query = String.Empty;
		}

		public void Clear()
		{
			type = DBType.USER;
			query = String.Empty;
		}

		public IDarMsg NewInstance()
		{
			return new QueryDBPair();
		}
		
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (SaveJSON(Json_root) == false) return "{}";
			return Json_root.ToString ();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// The cast writes the enum's numeric value, not its name.
			Json_root.Add("type", (int)type);
			Json_root.Add("query", query);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_collection = (JsonCollection)Json_root;
			if (Json_root == null) return false;
			return LoadJSON(Json_collection);
		}
		
		public bool LoadJSON(JsonCollection Json_root)
		{
			// The value is read into a temporary int and then cast to DBType. The cast accepts any
			// int, so a number with no named member is kept as it is.
			int type_enum_temp = 0;
			if (Json_root.TryGetValue("type", out type_enum_temp) == false) return false;
			type = (DBType)type_enum_temp;
			// query is read only after type succeeds. If "type" is missing, query keeps its
			// previous value.
			if (Json_root.TryGetValue("query", out query) == false) return false;
			return true;
		}
	}
}
