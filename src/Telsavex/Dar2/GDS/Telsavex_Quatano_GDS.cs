/*
 * Defines the request and response messages for the GDS operations on mobile device notification
 * info, user profiles, slot game info, gifts to users and product grants, plus the nested slot
 * game result they carry. Each class implements IDarMsg in the same way: the constructor calls
 * Init, Clear resets scalars and empties nested objects, and SaveJSON writes the fields in a fixed
 * key order into a JsonCollection. Nested values are handed to their own SaveJSON and LoadJSON.
 * LoadJSON(string) parses text and passes the root to LoadJSON(JsonCollection), where scalar keys
 * are required and nested keys are optional. The static msgid_ and msgname_ fields give each class
 * its identity through GetMessageId and GetMessageName.
 */
using System;
using System.Collections.Generic;    // List 사용을 위한 상속
namespace Telsavex.Dar2.GDS {
/// <summary>
/// Response that carries a sequence key, an error code, the device UDID, a market type and the
/// nested result object.
/// </summary>
public class GetUserMobileDeviceNotiInfo_Res : IDarMsg {
	public uint seqKey;
	public uint errorcode;
	public string UDID;
	public int MarketType;
	public UserMobileNotiInfo result = new UserMobileNotiInfo(); 	// 유저의 다른 모바일기기 토큰정보리스트
	/// <summary>
	/// Field initializers run before this body, so result already exists when Init runs.
	/// </summary>
	public GetUserMobileDeviceNotiInfo_Res() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	/// <summary>
	/// Resets only the scalar fields; result is not touched, so on a reused instance use Clear to
	/// drop its old contents.
	/// </summary>
	public void Init() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.UDID = string.Empty;
		this.MarketType = 0;
	}
	/// <summary>
	/// Sets the same scalar values as Init and also empties the nested result, which makes a used
	/// instance ready for another load.
	/// </summary>
	public void Clear() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.UDID = string.Empty;
		this.MarketType = 0;
		this.result.Clear();
	}
	/// <summary>
	/// Returns a fresh, initialized object of the same type, so code that holds only an IDarMsg can
	/// create an empty message of the same kind.
	/// </summary>
	public IDarMsg NewInstance() { return new GetUserMobileDeviceNotiInfo_Res(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		// SaveJSON here fails only when the nested result fails to save, and in that case the text
		// is the literal "{}" rather than a half-filled object.
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	/// <summary>
	/// Keys are added in a fixed order; a failed nested save returns false and leaves the keys
	/// written so far in Json_root.
	/// </summary>
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		// The uint is widened to long, so the full range up to 4294967295 is written as a number
		// without wrapping to a negative int.
		Json_root.Add("seqKey", (long)this.seqKey);
		Json_root.Add("errorcode", (long)this.errorcode);
		Json_root.Add("UDID", this.UDID);
		Json_root.Add("MarketType", this.MarketType);
		// The nested object is built in its own collection and added under "result" only after its
		// save succeeds.
		System.Net.Json.JsonCollection Json_result = new System.Net.Json.JsonCollection();
		if (this.result.SaveJSON(Json_result) == false)
			return false;
		Json_root.Add("result",Json_result);
		return true ;
	}
	/// <summary>
	/// Parses the text and passes the root collection to the overload below, so both entry points
	/// accept the same keys.
	/// </summary>
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	/// <summary>
	/// Reads the keys in the same order they are written; the first missing or unreadable scalar
	/// returns false at once, so earlier fields keep the new values and later fields keep the old
	/// ones.
	/// </summary>
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		if (Json_root.TryGetValue("seqKey",out this.seqKey) == false)
			return false;
		if (Json_root.TryGetValue("errorcode",out this.errorcode) == false)
			return false;
		if (Json_root.TryGetValue("UDID",out this.UDID) == false)
			return false;
		if (Json_root.TryGetValue("MarketType",out this.MarketType) == false)
			return false;
		// A missing "result" key is accepted and leaves result as it was; a present one must load
		// or the whole call fails.
		if (Json_root["result"] != null) {
			if (this.result.LoadJSON((System.Net.Json.JsonCollection)Json_root["result"]) == false)
				return false;
		}
		return true;
	}
	/// <summary>
	/// Static and shared by all instances; GetMessageId returns it, and it tells this message type
	/// apart from the others together with msgname_.
	/// </summary>
	public static uint msgid_ = 3469259001; 	// GetUserMobileDeviceNotiInfo_Res
	public static string msgname_ = "GDS::GetUserMobileDeviceNotiInfo_Res"; 	// 유저정보를 요청한다.
}
/// <summary>
/// Request that names both the asking user (userKey) and the user whose profile is wanted
/// (targetUserKey), along with a sequence key and a token.
/// </summary>
public class GetUserProfileInfo_Req : IDarMsg {
	public uint seqKey;
	public string token;
	public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey(); 	// 사용자키
	public Telsavex.Dar2.Odin.UserManager.UserKey targetUserKey = new Telsavex.Dar2.Odin.UserManager.UserKey(); 	// 대상자키
	public GetUserProfileInfo_Req() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	/// <summary>
	/// The two UserKey fields are left as the field initializers built them; only Clear resets
	/// them.
	/// </summary>
	public void Init() {
		this.seqKey = 0;
		this.token = string.Empty;
	}
	public void Clear() {
		this.seqKey = 0;
		this.token = string.Empty;
		this.userKey.Clear();
		this.targetUserKey.Clear();
	}
	public IDarMsg NewInstance() { return new GetUserProfileInfo_Req(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	/// <summary>
	/// Writes seqKey, token, userKey and then targetUserKey; if userKey fails to save,
	/// targetUserKey is never written.
	/// </summary>
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		Json_root.Add("seqKey", (long)this.seqKey);
		Json_root.Add("token", this.token);
		System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
		if (this.userKey.SaveJSON(Json_userKey) == false)
			return false;
		Json_root.Add("userKey",Json_userKey);
		System.Net.Json.JsonCollection Json_targetUserKey = new System.Net.Json.JsonCollection();
		if (this.targetUserKey.SaveJSON(Json_targetUserKey) == false)
			return false;
		Json_root.Add("targetUserKey",Json_targetUserKey);
		return true ;
	}
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		if (Json_root.TryGetValue("seqKey",out this.seqKey) == false)
			return false;
		if (Json_root.TryGetValue("token",out this.token) == false)
			return false;
		// Both key objects are optional on load, so JSON that holds only seqKey and token loads
		// successfully and leaves both keys unchanged.
		if (Json_root["userKey"] != null) {
			if (this.userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"]) == false)
				return false;
		}
		if (Json_root["targetUserKey"] != null) {
			if (this.targetUserKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["targetUserKey"]) == false)
				return false;
		}
		return true;
	}
	public static uint msgid_ = 1630585634; 	// GetUserProfileInfo_Req
	public static string msgname_ = "GDS::GetUserProfileInfo_Req"; 	// 유저 프로필 정보를 요청한다
}
/// <summary>
/// Response that echoes both user keys and adds the error code and the profile payload.
/// </summary>
public class GetUserProfileInfo_Res : IDarMsg {
	public uint seqKey;
	public uint errorcode;
	public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey(); 	// 사용자키
	public Telsavex.Dar2.Odin.UserManager.UserKey targetUserKey = new Telsavex.Dar2.Odin.UserManager.UserKey(); 	// 대상자키
	public ProfileInfo profile = new ProfileInfo(); 	// 프로필 정보
	public GetUserProfileInfo_Res() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	/// <summary>
	/// The nested userKey, targetUserKey and profile keep their current contents here; Clear is
	/// what empties them.
	/// </summary>
	public void Init() {
		this.seqKey = 0;
		this.errorcode = 0;
	}
	public void Clear() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.userKey.Clear();
		this.targetUserKey.Clear();
		this.profile.Clear();
	}
	public IDarMsg NewInstance() { return new GetUserProfileInfo_Res(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	/// <summary>
	/// Three nested objects are saved in turn, and a failure in any of them stops the save before
	/// the following ones are added.
	/// </summary>
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		Json_root.Add("seqKey", (long)this.seqKey);
		Json_root.Add("errorcode", (long)this.errorcode);
		System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
		if (this.userKey.SaveJSON(Json_userKey) == false)
			return false;
		Json_root.Add("userKey",Json_userKey);
		System.Net.Json.JsonCollection Json_targetUserKey = new System.Net.Json.JsonCollection();
		if (this.targetUserKey.SaveJSON(Json_targetUserKey) == false)
			return false;
		Json_root.Add("targetUserKey",Json_targetUserKey);
		System.Net.Json.JsonCollection Json_profile = new System.Net.Json.JsonCollection();
		if (this.profile.SaveJSON(Json_profile) == false)
			return false;
		Json_root.Add("profile",Json_profile);
		return true ;
	}
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		if (Json_root.TryGetValue("seqKey",out this.seqKey) == false)
			return false;
		if (Json_root.TryGetValue("errorcode",out this.errorcode) == false)
			return false;
		if (Json_root["userKey"] != null) {
			if (this.userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"]) == false)
				return false;
		}
		if (Json_root["targetUserKey"] != null) {
			if (this.targetUserKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["targetUserKey"]) == false)
				return false;
		}
		// A missing "profile" key leaves profile as it was, which after construction is a freshly
		// built ProfileInfo.
		if (Json_root["profile"] != null) {
			if (this.profile.LoadJSON((System.Net.Json.JsonCollection)Json_root["profile"]) == false)
				return false;
		}
		return true;
	}
	public static uint msgid_ = 995318483; 	// GetUserProfileInfo_Res
	public static string msgname_ = "GDS::GetUserProfileInfo_Res"; 	// 유저 프로필 정보를 요청한다
}
/// <summary>
/// Request for a user's slot game info; the bLounge flag is sent with the user key.
/// </summary>
public class GetUserSlotGameInfo_Req : IDarMsg {
	public uint seqKey;
	public string token;
	public bool bLounge; 	// 로비에서 요청한건지
	public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey(); 	// 사용자키
	public GetUserSlotGameInfo_Req() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	public void Init() {
		this.seqKey = 0;
		this.token = string.Empty;
		this.bLounge = false;
	}
	/// <summary>
	/// Resets fields in a different order from SaveJSON; the fields do not depend on each other, so
	/// the order has no effect.
	/// </summary>
	public void Clear() {
		this.seqKey = 0;
		this.token = string.Empty;
		this.userKey.Clear();
		this.bLounge = false;
	}
	public IDarMsg NewInstance() { return new GetUserSlotGameInfo_Req(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		Json_root.Add("seqKey", (long)this.seqKey);
		Json_root.Add("token", this.token);
		System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
		if (this.userKey.SaveJSON(Json_userKey) == false)
			return false;
		Json_root.Add("userKey",Json_userKey);
		// Written last, after userKey, as a JSON boolean.
		Json_root.Add("bLounge", this.bLounge);
		return true ;
	}
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		if (Json_root.TryGetValue("seqKey",out this.seqKey) == false)
			return false;
		if (Json_root.TryGetValue("token",out this.token) == false)
			return false;
		if (Json_root["userKey"] != null) {
			if (this.userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"]) == false)
				return false;
		}
		// bLounge is required and read last, so JSON without it fails only after seqKey, token and
		// userKey have already been overwritten.
		if (Json_root.TryGetValue("bLounge",out this.bLounge) == false)
			return false;
		return true;
	}
	public static uint msgid_ = 1188733935; 	// GetUserSlotGameInfo_Req
	public static string msgname_ = "GDS::GetUserSlotGameInfo_Req"; 	// 슬롯 게임 정보를 가져온다.
}
/// <summary>
/// Response that bundles the user key, the slot game result and the home banner option list.
/// </summary>
public class GetUserSlotGameInfo_Res : IDarMsg {
	public uint seqKey;
	public uint errorcode;
	public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey(); 	// 사용자키
	/// <summary>
	/// Holds the game info list and the lobby options; see GetUserSlotGameInfoResult below for how
	/// its list is loaded.
	/// </summary>
	public GetUserSlotGameInfoResult result = new GetUserSlotGameInfoResult();
	public HomeBannerOptionList homeBannerList = new HomeBannerOptionList(); 	// 홈배너
	public GetUserSlotGameInfo_Res() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	public void Init() {
		this.seqKey = 0;
		this.errorcode = 0;
	}
	public void Clear() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.userKey.Clear();
		// Clearing result also empties its gameInfoList, so a reused response does not carry games
		// over from an earlier load.
		this.result.Clear();
		this.homeBannerList.Clear();
	}
	public IDarMsg NewInstance() { return new GetUserSlotGameInfo_Res(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	/// <summary>
	/// Writes userKey, result and homeBannerList as nested collections after the two numeric keys,
	/// stopping at the first nested failure.
	/// </summary>
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		Json_root.Add("seqKey", (long)this.seqKey);
		Json_root.Add("errorcode", (long)this.errorcode);
		System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
		if (this.userKey.SaveJSON(Json_userKey) == false)
			return false;
		Json_root.Add("userKey",Json_userKey);
		System.Net.Json.JsonCollection Json_result = new System.Net.Json.JsonCollection();
		if (this.result.SaveJSON(Json_result) == false)
			return false;
		Json_root.Add("result",Json_result);
		System.Net.Json.JsonCollection Json_homeBannerList = new System.Net.Json.JsonCollection();
		if (this.homeBannerList.SaveJSON(Json_homeBannerList) == false)
			return false;
		Json_root.Add("homeBannerList",Json_homeBannerList);
		return true ;
	}
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		if (Json_root.TryGetValue("seqKey",out this.seqKey) == false)
			return false;
		if (Json_root.TryGetValue("errorcode",out this.errorcode) == false)
			return false;
		if (Json_root["userKey"] != null) {
			if (this.userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"]) == false)
				return false;
		}
		// Both "result" and "homeBannerList" are optional on load, so a response with only seqKey
		// and errorcode is still accepted.
		if (Json_root["result"] != null) {
			if (this.result.LoadJSON((System.Net.Json.JsonCollection)Json_root["result"]) == false)
				return false;
		}
		if (Json_root["homeBannerList"] != null) {
			if (this.homeBannerList.LoadJSON((System.Net.Json.JsonCollection)Json_root["homeBannerList"]) == false)
				return false;
		}
		return true;
	}
	public static uint msgid_ = 1304013310; 	// GetUserSlotGameInfo_Res
	public static string msgname_ = "GDS::GetUserSlotGameInfo_Res"; 	// 슬롯게임 정보를 요청한다.
}
/// <summary>
/// Nested payload of GetUserSlotGameInfo_Res that holds a list of SlotGameInfo entries and the
/// lobby option list; it also has its own message id and name.
/// </summary>
public class GetUserSlotGameInfoResult : IDarMsg {
	public List<SlotGameInfo> gameInfoList = new List<SlotGameInfo>(); 	// 게임 정보
	public SlotLobbyOptionList slotLobbyOptionList = new SlotLobbyOptionList(); 	// 로비 옵션
	public GetUserSlotGameInfoResult() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	/// <summary>
	/// Left empty because the list and the option list come from field initializers and hold no
	/// scalar state.
	/// </summary>
	public void Init() {
	}
	public void Clear() {
		this.gameInfoList.Clear();
		this.slotLobbyOptionList.Clear();
	}
	public IDarMsg NewInstance() { return new GetUserSlotGameInfoResult(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		// Each list item is saved into its own collection and appended to a JSON array; an empty
		// list still writes "gameInfoList" as an empty array.
		System.Net.Json.JsonArray Json_gameInfoList = new System.Net.Json.JsonArray();
		for (int i=0;i<this.gameInfoList.Count;++i) {
			System.Net.Json.JsonCollection Json_block = new System.Net.Json.JsonCollection();
			// One failing item abandons the whole save before "gameInfoList" is added to the root.
			if (this.gameInfoList[i].SaveJSON(Json_block) == false)
				return false;
			Json_gameInfoList.Add(Json_block);
		}
		Json_root.Add("gameInfoList",Json_gameInfoList);
		System.Net.Json.JsonCollection Json_slotLobbyOptionList = new System.Net.Json.JsonCollection();
		if (this.slotLobbyOptionList.SaveJSON(Json_slotLobbyOptionList) == false)
			return false;
		Json_root.Add("slotLobbyOptionList",Json_slotLobbyOptionList);
		return true ;
	}
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		// When no array is found the list is left as is and loading goes on.
		System.Net.Json.JsonArray Json_gameInfoList = Json_root.getArray("gameInfoList");
		if (Json_gameInfoList != null) {
			int Json_gameInfoList_Cnt = Json_gameInfoList.Count;
			// Items are appended to the existing list rather than replacing it; for example, a
			// list that already holds 2 items and loads an array of 3 ends with 5, so call Clear
			// before loading into a reused object.
			for (int i=0;i<Json_gameInfoList_Cnt;++i) {
				SlotGameInfo gameInfoList_item = new SlotGameInfo();
				// Each array element is cast to a JsonCollection; loading stops at the first item
				// that fails, and the items already appended stay in the list.
				if (gameInfoList_item.LoadJSON((System.Net.Json.JsonCollection)Json_gameInfoList[i]) == false)
					return false;
				this.gameInfoList.Add(gameInfoList_item);
			}
		}
		// The lobby options are optional and load only when the key is present.
		if (Json_root["slotLobbyOptionList"] != null) {
			if (this.slotLobbyOptionList.LoadJSON((System.Net.Json.JsonCollection)Json_root["slotLobbyOptionList"]) == false)
				return false;
		}
		return true;
	}
	public static uint msgid_ = 1660375585; 	// GetUserSlotGameInfoResult
	public static string msgname_ = "GDS::GetUserSlotGameInfoResult"; 	// GetUserSlotGameInfo
}
/// <summary>
/// Gift request from the sender userId to the users in receiverUserIdList, with a gift type, an
/// amount, a free-form data string and a staff flag.
/// </summary>
public class GiveGiftToUser_Req : IDarMsg {
	public uint seqKey;
	public string token; 	// 인증키
	public Telsavex.Dar2.GDS.GiveGiftType.Type type; 	// 선물 타입 enum 값
	public Telsavex.Dar2.Odin.UserManager.UserId userId = new Telsavex.Dar2.Odin.UserManager.UserId(); 	// 사용자키
	public Telsavex.Dar2.Odin.UserManager.UserIdList receiverUserIdList = new Telsavex.Dar2.Odin.UserManager.UserIdList(); 	// 선물을 받을 사용자 목록
	public long giftMoney; 	// 선물 받을 코인.
	public string data;
	public bool isGameStaff; 	// 운영툴인지 확인
	public GiveGiftToUser_Req() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	public void Init() {
		this.seqKey = 0;
		this.token = string.Empty;
		// NONE is the default gift type both after construction and after Clear.
		this.type = GiveGiftType.Type.NONE;
		this.giftMoney = 0;
		this.data = string.Empty;
		this.isGameStaff = false;
	}
	/// <summary>
	/// Unlike Init, Clear also empties userId and receiverUserIdList.
	/// </summary>
	public void Clear() {
		this.seqKey = 0;
		this.token = string.Empty;
		this.userId.Clear();
		this.type = GiveGiftType.Type.NONE;
		this.receiverUserIdList.Clear();
		this.giftMoney = 0;
		this.data = string.Empty;
		this.isGameStaff = false;
	}
	public IDarMsg NewInstance() { return new GiveGiftToUser_Req(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	/// <summary>
	/// Writes seqKey, token, userId, type, receiverUserIdList, giftMoney, data and isGameStaff in
	/// that order; only the two nested saves can make it return false.
	/// </summary>
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		Json_root.Add("seqKey", (long)this.seqKey);
		Json_root.Add("token", this.token);
		System.Net.Json.JsonCollection Json_userId = new System.Net.Json.JsonCollection();
		if (this.userId.SaveJSON(Json_userId) == false)
			return false;
		Json_root.Add("userId",Json_userId);
		// The enum is stored as its underlying int value.
		Json_root.Add("type", (int)this.type);
		System.Net.Json.JsonCollection Json_receiverUserIdList = new System.Net.Json.JsonCollection();
		if (this.receiverUserIdList.SaveJSON(Json_receiverUserIdList) == false)
			return false;
		Json_root.Add("receiverUserIdList",Json_receiverUserIdList);
		// The long is written as a decimal string rather than a number; for example 1500 becomes
		// "1500" and -20 becomes "-20".
		Json_root.Add("giftMoney", this.giftMoney.ToString());
		Json_root.Add("data", this.data);
		Json_root.Add("isGameStaff", this.isGameStaff);
		return true ;
	}
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		if (Json_root.TryGetValue("seqKey",out this.seqKey) == false)
			return false;
		if (Json_root.TryGetValue("token",out this.token) == false)
			return false;
		if (Json_root["userId"] != null) {
			if (this.userId.LoadJSON((System.Net.Json.JsonCollection)Json_root["userId"]) == false)
				return false;
		}
		// The type is read through a temporary int and then cast; an enum cast does not check that
		// the number names a defined member, so any int read here becomes a type value.
		int typeTemp;
		if (Json_root.TryGetValue("type",out typeTemp) == false)
			return false;
		this.type = (GiveGiftType.Type)typeTemp;
		// receiverUserIdList is optional; when it is missing, the list keeps whatever it held
		// before the call.
		if (Json_root["receiverUserIdList"] != null) {
			if (this.receiverUserIdList.LoadJSON((System.Net.Json.JsonCollection)Json_root["receiverUserIdList"]) == false)
				return false;
		}
		// giftMoney is required, even though it is written as a string and read back here into a
		// long.
		if (Json_root.TryGetValue("giftMoney",out this.giftMoney) == false)
			return false;
		if (Json_root.TryGetValue("data",out this.data) == false)
			return false;
		if (Json_root.TryGetValue("isGameStaff",out this.isGameStaff) == false)
			return false;
		return true;
	}
	public static uint msgid_ = 1595603268; 	// GiveGiftToUser_Req
	public static string msgname_ = "GDS::GiveGiftToUser_Req"; 	// 선물 주기
}
/// <summary>
/// Gift response that returns the sender, the gift type, the amount and the next time a gift can be
/// received, along with the error code.
/// </summary>
public class GiveGiftToUser_Res : IDarMsg {
	public uint seqKey;
	public uint errorcode;
	public Telsavex.Dar2.Odin.UserManager.UserId userId = new Telsavex.Dar2.Odin.UserManager.UserId(); 	// 사용자 키
	public Telsavex.Dar2.GDS.GiveGiftType.Type type; 	// 선물 타입 enum 값
	public long giftMoney; 	// 선물 받은 코인.
	public long nextReceiveUTCTime; 	// 다음번 선물 가능 시간. 0이면 선물 가능. 0이 아니면 UTC 시간이다.
	public string data;
	public bool isGameStaff; 	// 운영툴인지 확인
	public GiveGiftToUser_Res() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	public void Init() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.type = GiveGiftType.Type.NONE;
		this.giftMoney = 0;
		this.nextReceiveUTCTime = 0;
		this.data = string.Empty;
		this.isGameStaff = false;
	}
	/// <summary>
	/// Resets every scalar to the same values as Init and also clears userId.
	/// </summary>
	public void Clear() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.userId.Clear();
		this.type = GiveGiftType.Type.NONE;
		this.giftMoney = 0;
		this.nextReceiveUTCTime = 0;
		this.data = string.Empty;
		this.isGameStaff = false;
	}
	public IDarMsg NewInstance() { return new GiveGiftToUser_Res(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	/// <summary>
	/// Both long fields, giftMoney and nextReceiveUTCTime, are written as decimal strings in the
	/// same way as in the request.
	/// </summary>
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		Json_root.Add("seqKey", (long)this.seqKey);
		Json_root.Add("errorcode", (long)this.errorcode);
		System.Net.Json.JsonCollection Json_userId = new System.Net.Json.JsonCollection();
		if (this.userId.SaveJSON(Json_userId) == false)
			return false;
		Json_root.Add("userId",Json_userId);
		Json_root.Add("type", (int)this.type);
		Json_root.Add("giftMoney", this.giftMoney.ToString());
		// A value of 0 is written as "0", which by the field's comment means a gift can be given
		// now.
		Json_root.Add("nextReceiveUTCTime", this.nextReceiveUTCTime.ToString());
		Json_root.Add("data", this.data);
		Json_root.Add("isGameStaff", this.isGameStaff);
		return true ;
	}
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		if (Json_root.TryGetValue("seqKey",out this.seqKey) == false)
			return false;
		if (Json_root.TryGetValue("errorcode",out this.errorcode) == false)
			return false;
		if (Json_root["userId"] != null) {
			if (this.userId.LoadJSON((System.Net.Json.JsonCollection)Json_root["userId"]) == false)
				return false;
		}
		// Same int-then-cast read as in GiveGiftToUser_Req, so an unlisted number is not rejected
		// here.
		int typeTemp;
		if (Json_root.TryGetValue("type",out typeTemp) == false)
			return false;
		this.type = (GiveGiftType.Type)typeTemp;
		if (Json_root.TryGetValue("giftMoney",out this.giftMoney) == false)
			return false;
		// nextReceiveUTCTime is required, so a response without it fails before data and
		// isGameStaff are read.
		if (Json_root.TryGetValue("nextReceiveUTCTime",out this.nextReceiveUTCTime) == false)
			return false;
		if (Json_root.TryGetValue("data",out this.data) == false)
			return false;
		if (Json_root.TryGetValue("isGameStaff",out this.isGameStaff) == false)
			return false;
		return true;
	}
	public static uint msgid_ = 4139655442; 	// GiveGiftToUser_Res
	public static string msgname_ = "GDS::GiveGiftToUser_Res"; 	// 선물 주기
}
/// <summary>
/// Request to grant an event product to a user, identified by productId together with gameId and
/// subGameId.
/// </summary>
public class GiveProduct_Req : IDarMsg {
	public uint seqKey;
	public string token;
	public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey(); 	// 사용자키
	public string productId; 	// store 결제 id 못찾으면 빈값
	public string gameId;
	public string subGameId;
	public GiveProduct_Req() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	public void Init() {
		this.seqKey = 0;
		this.token = string.Empty;
		this.productId = string.Empty;
		this.gameId = string.Empty;
		this.subGameId = string.Empty;
	}
	/// <summary>
	/// Clears userKey along with the string fields; Init leaves userKey as built.
	/// </summary>
	public void Clear() {
		this.seqKey = 0;
		this.token = string.Empty;
		this.userKey.Clear();
		this.productId = string.Empty;
		this.gameId = string.Empty;
		this.subGameId = string.Empty;
	}
	public IDarMsg NewInstance() { return new GiveProduct_Req(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	/// <summary>
	/// Writes the three strings after userKey, so a userKey save failure keeps them out of the
	/// output.
	/// </summary>
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		Json_root.Add("seqKey", (long)this.seqKey);
		Json_root.Add("token", this.token);
		System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
		if (this.userKey.SaveJSON(Json_userKey) == false)
			return false;
		Json_root.Add("userKey",Json_userKey);
		Json_root.Add("productId", this.productId);
		Json_root.Add("gameId", this.gameId);
		Json_root.Add("subGameId", this.subGameId);
		return true ;
	}
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		if (Json_root.TryGetValue("seqKey",out this.seqKey) == false)
			return false;
		if (Json_root.TryGetValue("token",out this.token) == false)
			return false;
		if (Json_root["userKey"] != null) {
			if (this.userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"]) == false)
				return false;
		}
		// productId, gameId and subGameId are each required keys, read in the order they are
		// written.
		if (Json_root.TryGetValue("productId",out this.productId) == false)
			return false;
		if (Json_root.TryGetValue("gameId",out this.gameId) == false)
			return false;
		if (Json_root.TryGetValue("subGameId",out this.subGameId) == false)
			return false;
		return true;
	}
	public static uint msgid_ = 1421386067; 	// GiveProduct_Req
	public static string msgname_ = "GDS::GiveProduct_Req"; 	// 이벤트상품 선물요청 <상품받기>
}
/// <summary>
/// Response to a product grant that echoes the request identifiers and adds the error code and the
/// received item list.
/// </summary>
public class GiveProduct_Res : IDarMsg {
	public uint seqKey;
	public uint errorcode;
	public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey(); 	// 사용자키
	public Telsavex.Dar2.Odin.UserManager.ItemInfoListResult itemInfoListResult = new Telsavex.Dar2.Odin.UserManager.ItemInfoListResult(); 	// 받은 아이템 리스트
	public string productId; 	// store 결제 id 못찾으면 빈값
	public string gameId;
	public string subGameId;
	public GiveProduct_Res() { Init(); }
	public uint GetMessageId() {return msgid_;}
	public string GetMessageName() {return msgname_;}
	public void Init() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.productId = string.Empty;
		this.gameId = string.Empty;
		this.subGameId = string.Empty;
	}
	public void Clear() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.userKey.Clear();
		this.productId = string.Empty;
		this.gameId = string.Empty;
		this.subGameId = string.Empty;
		// itemInfoListResult is emptied last; Init never touches it.
		this.itemInfoListResult.Clear();
	}
	public IDarMsg NewInstance() { return new GiveProduct_Res(); }
	public override string ToString ()
	{
		System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
		if (SaveJSON(Json_root) == false) return "{}";
		return Json_root.ToString ();
	}
	/// <summary>
	/// itemInfoListResult is written after the three strings, so the key order is not the same as
	/// the field declaration order.
	/// </summary>
	public bool SaveJSON (System.Net.Json.JsonCollection Json_root)
	{
		Json_root.Add("seqKey", (long)this.seqKey);
		Json_root.Add("errorcode", (long)this.errorcode);
		System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
		if (this.userKey.SaveJSON(Json_userKey) == false)
			return false;
		Json_root.Add("userKey",Json_userKey);
		Json_root.Add("productId", this.productId);
		Json_root.Add("gameId", this.gameId);
		Json_root.Add("subGameId", this.subGameId);
		System.Net.Json.JsonCollection Json_itemInfoListResult = new System.Net.Json.JsonCollection();
		if (this.itemInfoListResult.SaveJSON(Json_itemInfoListResult) == false)
			return false;
		// The item list is added only if its own save succeeded; otherwise SaveJSON returns false
		// and ToString gives "{}".
		Json_root.Add("itemInfoListResult",Json_itemInfoListResult);
		return true ;
	}
	public bool LoadJSON (string strJsonFormat)
	{
		System.Net.Json.JsonObject Json_base = System.Net.Json.JsonObject.Parse (strJsonFormat);
		System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection) Json_base;
		if (Json_base == null)
			return false;
		return LoadJSON(Json_root);
	}
	public bool LoadJSON (System.Net.Json.JsonCollection Json_root)
	{
		if (Json_root.TryGetValue("seqKey",out this.seqKey) == false)
			return false;
		if (Json_root.TryGetValue("errorcode",out this.errorcode) == false)
			return false;
		if (Json_root["userKey"] != null) {
			if (this.userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"]) == false)
				return false;
		}
		// The string keys are required and are read before the optional item list, so a missing
		// string fails the load without touching itemInfoListResult.
		if (Json_root.TryGetValue("productId",out this.productId) == false)
			return false;
		if (Json_root.TryGetValue("gameId",out this.gameId) == false)
			return false;
		if (Json_root.TryGetValue("subGameId",out this.subGameId) == false)
			return false;
		// A missing "itemInfoListResult" key leaves the item list as it was.
		if (Json_root["itemInfoListResult"] != null) {
			if (this.itemInfoListResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["itemInfoListResult"]) == false)
				return false;
		}
		return true;
	}
	public static uint msgid_ = 1271957427; 	// GiveProduct_Res
	public static string msgname_ = "GDS::GiveProduct_Res"; 	// 이벤트 상품 선물응답 <상품받기>
}
}
