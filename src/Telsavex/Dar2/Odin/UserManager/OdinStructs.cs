/*
 * Defines the message types of the Odin user manager: a user record and a list of them, star point
 * data, item records with single, list and deleted-item results, and per-level boom plier and
 * experience rows. Each type pairs a fixed numeric id and a "::"-qualified name, read through
 * GetMessageId and GetMessageName, with a JSON form built on System.Net.Json. SaveJSON writes
 * fields into a caller-supplied collection, and ToString wraps it. LoadJSON(string) parses text
 * and hands the root to LoadJSON(JsonCollection). Container types delegate each nested object or
 * list element to that type's own SaveJSON and LoadJSON. The constructor runs Init, and Clear
 * resets an instance, including its nested objects and lists, for reuse before a fresh load.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telsavex.Dar2.Odin.UserManager
{
/// <summary>
/// Flat user record whose scalar fields map one-to-one to JSON keys of the same spelling, plus two
/// nested objects, userId and loginInfo, that serialize as child collections.
/// </summary>
public class GameUserMaster : IDarMsg
{
    /// <summary>
    /// Created by the field initializer, so it exists before the constructor runs Init; Init leaves
    /// it alone and only Clear resets it.
    /// </summary>
    public UserId userId  = new UserId();
    public string firstname ;
    public string lastname ;
    public string gender ;
    public string locale ;
    public string birthday ;
    public string email ;
    public string link ;
    public string username ;
    /// <summary>
    /// Int fields such as this one are written as JSON numbers, unlike the long fields of the other
    /// types, which are written as text.
    /// </summary>
    public int timezone ;
    public int verified ;
    public string updateddate ;
    /// <summary>
    /// Like userId, this is allocated once by its initializer, reset only by Clear, and replaced in
    /// place on load rather than reassigned.
    /// </summary>
    public LoginInfo loginInfo  = new LoginInfo();
    public string revision ;
    public int likefanPage ;
    public int regDate ;
    public int ageMin ;
    public int ageMax ;
    public string countryCode ;
    public int status ;
    public int purchaseCount ;
    public int vipPoint ;
    public int vipTier ;
    public int loungePoint ;
    public string os_type ;
    public string platform_type ;
    public int isAppUserFriend ;
    public int isNotAppUserFriend ;
    public int activeFriend ;
    public string push_id ;
    public int push_on_off ;
    public string ip ;
    public string udid ;
    /// <summary>
    /// The only float in the record; SaveJSON adds it as a number and LoadJSON reads it back
    /// through the float overload of TryGetValue.
    /// </summary>
    public float vipBoomPlier ;
    public string push_token ;
    
    /// <summary>
    /// Static and writable, so the value is shared by every instance; GetMessageId returns whatever
    /// it holds at call time.
    /// </summary>
    public static uint msgid_ = 293267152 ;
    /// <summary>
    /// The "::" separated name mirrors the namespace and class; GetMessageName returns it
    /// unchanged.
    /// </summary>
    public static string msgname_ = "Odin::UserManager::GameUserMaster" ;

    /// <summary>
    /// Field initializers have already created userId and loginInfo by the time Init runs here, so
    /// Init only has to set the scalars.
    /// </summary>
    public GameUserMaster()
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
    /// Sets every string to empty and every number to zero but does not touch userId or loginInfo,
    /// so calling it on a used instance leaves those nested values as they were.
    /// </summary>
    public void Init()
    {
        firstname = string.Empty;
        lastname = string.Empty;
        gender = string.Empty;
        locale = string.Empty;
        birthday = string.Empty;
        email = string.Empty;
        link = string.Empty;
        username = string.Empty;
        timezone = 0;
        verified = 0;
        updateddate = string.Empty;
        revision = string.Empty;
        likefanPage = 0;
        regDate = 0;
        ageMin = 0;
        ageMax = 0;
        countryCode = string.Empty;
        status = 0;
        purchaseCount = 0;
        vipPoint = 0;
        vipTier = 0;
        loungePoint = 0;
        os_type = string.Empty;
        platform_type = string.Empty;
        isAppUserFriend = 0;
        isNotAppUserFriend = 0;
        activeFriend = 0;
        push_id = string.Empty;
        push_on_off = 0;
        ip = string.Empty;
        udid = string.Empty;
        vipBoomPlier = 0f;
        push_token = string.Empty;

    }

    /// <summary>
    /// Same resets as Init plus userId.Clear() and loginInfo.Clear(), making it the call to use
    /// before reloading an instance.
    /// </summary>
    public void Clear()
    {
        userId.Clear();
        firstname = string.Empty;
        lastname = string.Empty;
        gender = string.Empty;
        locale = string.Empty;
        birthday = string.Empty;
        email = string.Empty;
        link = string.Empty;
        username = string.Empty;
        timezone = 0;
        verified = 0;
        updateddate = string.Empty;
        loginInfo.Clear();
        revision = string.Empty;
        likefanPage = 0;
        regDate = 0;
        ageMin = 0;
        ageMax = 0;
        countryCode = string.Empty;
        status = 0;
        purchaseCount = 0;
        vipPoint = 0;
        vipTier = 0;
        loungePoint = 0;
        os_type = string.Empty;
        platform_type = string.Empty;
        isAppUserFriend = 0;
        isNotAppUserFriend = 0;
        activeFriend = 0;
        push_id = string.Empty;
        push_on_off = 0;
        ip = string.Empty;
        udid = string.Empty;
        vipBoomPlier = 0f;
        push_token = string.Empty;

    }

    /// <summary>
    /// Returns a new default instance, not a copy of this one; none of the current field values
    /// carry over.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new GameUserMaster();
    }

    /// <summary>
    /// Any SaveJSON failure, such as a nested object refusing to save, produces the literal "{}"
    /// instead of a partial object.
    /// </summary>
    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    /// <summary>
    /// Adds keys in a fixed order matching LoadJSON; if a nested save fails it returns false after
    /// earlier keys have already been added to Json_root.
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        System.Net.Json.JsonCollection childNode_userId = new System.Net.Json.JsonCollection();

        // The child is saved into its own collection first so that a failed child is never
        // attached; the root may still hold nothing for userId at this point.
        if (!(userId.SaveJSON(childNode_userId)) )
        {
            return false;
        }

        // userId is nested as a JSON object under its own key rather than flattened into the root.
        Json_root.Add("userId",childNode_userId);

        Json_root.Add("firstname", firstname);
        
        Json_root.Add("lastname", lastname);
        
        Json_root.Add("gender", gender);
        
        Json_root.Add("locale", locale);
        
        Json_root.Add("birthday", birthday);
        
        Json_root.Add("email", email);
        
        Json_root.Add("link", link);
        
        Json_root.Add("username", username);
        
        Json_root.Add("timezone", timezone);
        
        Json_root.Add("verified", verified);
        
        Json_root.Add("updateddate", updateddate);
        
        // Reaching this point means firstname through updateddate are already in Json_root, so a
        // loginInfo failure leaves those keys behind in the caller's collection.
        System.Net.Json.JsonCollection childNode_loginInfo_ = new System.Net.Json.JsonCollection();

        // Same pattern as userId: save into a fresh child, attach only on success.
        if (!(loginInfo.SaveJSON(childNode_loginInfo_)) )
        {
            return false;
        }

        Json_root.Add("loginInfo",childNode_loginInfo_);

        Json_root.Add("revision", revision);
        
        Json_root.Add("likefanPage", likefanPage);
        
        Json_root.Add("regDate", regDate);
        
        Json_root.Add("ageMin", ageMin);
        
        Json_root.Add("ageMax", ageMax);
        
        Json_root.Add("countryCode", countryCode);
        
        Json_root.Add("status", status);
        
        Json_root.Add("purchaseCount", purchaseCount);
        
        Json_root.Add("vipPoint", vipPoint);
        
        Json_root.Add("vipTier", vipTier);
        
        Json_root.Add("loungePoint", loungePoint);
        
        Json_root.Add("os_type", os_type);
        
        Json_root.Add("platform_type", platform_type);
        
        Json_root.Add("isAppUserFriend", isAppUserFriend);
        
        Json_root.Add("isNotAppUserFriend", isNotAppUserFriend);
        
        Json_root.Add("activeFriend", activeFriend);
        
        Json_root.Add("push_id", push_id);
        
        Json_root.Add("push_on_off", push_on_off);
        
        Json_root.Add("ip", ip);
        
        Json_root.Add("udid", udid);
        
        Json_root.Add("vipBoomPlier", vipBoomPlier);
        
        Json_root.Add("push_token", push_token);
        
        return true;
    }

    /// <summary>
    /// Parses the text, then continues with the collection overload; a null result from Parse
    /// yields false.
    /// </summary>
    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        // The cast happens before the null check, which is fine for null since casting a null
        // reference through object stays null.
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// Reads keys in save order and stops at the first required key that cannot be read. Fields
    /// read before that point keep their new values, so a false result leaves a partly updated
    /// record.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        // userId is optional: when the indexer yields null, userId keeps its current contents and
        // loading continues.
        if (Json_root["userId"] != null)
        {
            if (!userId.LoadJSON((System.Net.Json.JsonCollection)(object)Json_root["userId"]))
            {
                return false;
            }
        }

        // Scalars are required: each TryGetValue writes its out field whether or not it succeeds,
        // and a failure returns false at once.
        if (!(Json_root.TryGetValue("firstname", out firstname)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("lastname", out lastname)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("gender", out gender)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("locale", out locale)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("birthday", out birthday)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("email", out email)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("link", out link)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("username", out username)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("timezone", out timezone)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("verified", out verified)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("updateddate", out updateddate)))
        {
            return false;
        }

        // Optional in the same way as userId; a missing loginInfo does not fail the load.
        if (Json_root["loginInfo"] != null)
        {
            if (!loginInfo.LoadJSON((System.Net.Json.JsonCollection)(object)Json_root["loginInfo"]))
            {
                return false;
            }
        }

        if (!(Json_root.TryGetValue("revision", out revision)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("likefanPage", out likefanPage)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("regDate", out regDate)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("ageMin", out ageMin)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("ageMax", out ageMax)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("countryCode", out countryCode)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("status", out status)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("purchaseCount", out purchaseCount)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("vipPoint", out vipPoint)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("vipTier", out vipTier)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("loungePoint", out loungePoint)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("os_type", out os_type)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("platform_type", out platform_type)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("isAppUserFriend", out isAppUserFriend)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("isNotAppUserFriend", out isNotAppUserFriend)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("activeFriend", out activeFriend)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("push_id", out push_id)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("push_on_off", out push_on_off)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("ip", out ip)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("udid", out udid)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("vipBoomPlier", out vipBoomPlier)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("push_token", out push_token)))
        {
            return false;
        }

        // Only reached when every required scalar was read and any present nested object loaded
        // successfully.
        return true;
    }
}

/// <summary>
/// Wraps a list of user records that serializes as the array under the key "infoList".
/// </summary>
public class GameUserMasterList : IDarMsg
{
    /// <summary>
    /// Allocated by the initializer; Init leaves it alone and Clear empties it.
    /// </summary>
    public System.Collections.Generic.List<GameUserMaster> infoList  = new System.Collections.Generic.List<GameUserMaster>();
    
    public static uint msgid_ = 674271713 ;
    public static string msgname_ = "Odin::UserManager::GameUserMasterList" ;

    public GameUserMasterList()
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
    /// Empty because the list comes from its field initializer and there are no scalars to reset.
    /// </summary>
    public void Init()
    {
        
    }

    /// <summary>
    /// Empties the list without clearing the records it held; other references to those records
    /// still see their data.
    /// </summary>
    public void Clear()
    {
        infoList.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new GameUserMasterList();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    /// <summary>
    /// Builds the array element by element and attaches it only after every element saved, so an
    /// empty list still produces "infoList": [].
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        System.Net.Json.JsonArray childArray_infoList = new System.Net.Json.JsonArray();

        for (int i = 0; i < infoList.Count; ++i)
        {
            System.Net.Json.JsonCollection collectionItem = new System.Net.Json.JsonCollection();

            // One failing element aborts the whole save, and "infoList" is never added to the
            // root.
            if (!infoList[i].SaveJSON(collectionItem))
            {
                return false;
            }

            childArray_infoList.Add(collectionItem);
        }

        Json_root.Add("infoList", childArray_infoList);
        
        return true;
    }

    /// <summary>
    /// Same parse-then-delegate pattern as in GameUserMaster, returning false when Parse gives
    /// null.
    /// </summary>
    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// Appends to infoList rather than replacing it, so call Clear first to avoid duplicates. For
    /// example, a list holding one record that loads a two-element array ends with three.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        // A missing or non-array "infoList" arrives as null here and is skipped, leaving the list
        // unchanged and returning true.
        System.Net.Json.JsonArray array_infoList = Json_root.getArray("infoList");

        if (array_infoList != null)
        {
            // Elements are read by index in array order, so the list keeps the JSON order.
            for (int i = 0, arrayCount = array_infoList.Count; i < arrayCount; ++i)
            {
                // A fresh record per element keeps the list's entries independent of one another.
                GameUserMaster tmp_infoList = new GameUserMaster();

                // A failing element returns false with earlier elements already appended. If the
                // second of three lacks "email", the list gains one entry and loading stops.
                if (!tmp_infoList.LoadJSON((System.Net.Json.JsonCollection)(object)array_infoList[i]))
                {
                    return false;
                }

                // The element is only added after it loaded fully, so a half-read record never
                // lands in the list.
                infoList.Add(tmp_infoList);
            }
        }
        return true;
    }
}

/// <summary>
/// Star level and point data, with five int fields written as numbers and one long written as text.
/// </summary>
public class GameUserStarPointInfo : IDarMsg
{
    public int starLevel ;
    public int starPoint ;
    public int minStarLevelPoint ;
    public int maxStarLevelPoint ;
    public int rank ;
    /// <summary>
    /// The only long here, and the only field SaveJSON writes through ToString().
    /// </summary>
    public long rankRegDate ;
    
    /// <summary>
    /// Static identifier shared by all instances, as in the other types.
    /// </summary>
    public static uint msgid_ = 452203147 ;
    public static string msgname_ = "Odin::UserManager::GameUserStarPointInfo" ;

    public GameUserStarPointInfo()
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
    /// Init and Clear set the same six fields to zero because the type has no nested objects or
    /// lists.
    /// </summary>
    public void Init()
    {
        starLevel = 0;
        starPoint = 0;
        minStarLevelPoint = 0;
        maxStarLevelPoint = 0;
        rank = 0;
        rankRegDate = 0L;

    }

    public void Clear()
    {
        starLevel = 0;
        starPoint = 0;
        minStarLevelPoint = 0;
        maxStarLevelPoint = 0;
        rank = 0;
        rankRegDate = 0L;

    }

    public IDarMsg NewInstance()
    {
        return new GameUserStarPointInfo();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        Json_root.Add("starLevel", starLevel);
        
        Json_root.Add("starPoint", starPoint);
        
        Json_root.Add("minStarLevelPoint", minStarLevelPoint);
        
        Json_root.Add("maxStarLevelPoint", maxStarLevelPoint);
        
        Json_root.Add("rank", rank);
        
        // The long goes in as its decimal text, so a value of 42 is stored as "42", not as a
        // number.
        Json_root.Add("rankRegDate", rankRegDate.ToString());
        
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        // All six keys are required; the first missing one returns false with earlier fields
        // already overwritten.
        if (!(Json_root.TryGetValue("starLevel", out starLevel)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("starPoint", out starPoint)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("minStarLevelPoint", out minStarLevelPoint)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("maxStarLevelPoint", out maxStarLevelPoint)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("rank", out rank)))
        {
            return false;
        }

        // Read through the long overload of TryGetValue, from the text form that SaveJSON wrote.
        if (!(Json_root.TryGetValue("rankRegDate", out rankRegDate)))
        {
            return false;
        }

        return true;
    }
}

/// <summary>
/// Result carrying a currentDate plus two separate ItemInfo lists, one under "itemInfoList" and one
/// under "deleteItemInfoList".
/// </summary>
public class GetItemIncludeDeleteItemInfoResult : IDarMsg
{
    public long currentDate ;
    /// <summary>
    /// Both lists are allocated by their initializers, so Init never has to create them and only
    /// Clear empties them.
    /// </summary>
    public System.Collections.Generic.List<ItemInfo> itemInfoList  = new System.Collections.Generic.List<ItemInfo>();
    public System.Collections.Generic.List<ItemInfo> deleteItemInfoList  = new System.Collections.Generic.List<ItemInfo>();
    
    public static uint msgid_ = 1808778694 ;
    public static string msgname_ = "Odin::UserManager::GetItemIncludeDeleteItemInfoResult" ;

    public GetItemIncludeDeleteItemInfoResult()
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
    /// Only resets currentDate; the two lists stay as they are.
    /// </summary>
    public void Init()
    {
        currentDate = 0L;

    }

    /// <summary>
    /// Empties both lists along with the scalar, the reset to use before reusing this result.
    /// </summary>
    public void Clear()
    {
        currentDate = 0L;
        itemInfoList.Clear();
        deleteItemInfoList.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new GetItemIncludeDeleteItemInfoResult();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    /// <summary>
    /// Writes currentDate first, then each array. A failure in the second array leaves currentDate
    /// and the full "itemInfoList" already in Json_root when it returns false.
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        // Written as text, like every long field in these types.
        Json_root.Add("currentDate", currentDate.ToString());
        
        System.Net.Json.JsonArray childArray_itemInfoList = new System.Net.Json.JsonArray();

        // Each ItemInfo is serialized into its own collection before joining the array.
        for (int i = 0; i < itemInfoList.Count; ++i)
        {
            System.Net.Json.JsonCollection collectionItem = new System.Net.Json.JsonCollection();

            if (!itemInfoList[i].SaveJSON(collectionItem))
            {
                return false;
            }

            childArray_itemInfoList.Add(collectionItem);
        }

        Json_root.Add("itemInfoList", childArray_itemInfoList);
        
        // The second array is built the same way but kept independent of the first, so an item can
        // appear in both if both lists hold it.
        System.Net.Json.JsonArray childArray_deleteItemInfoList = new System.Net.Json.JsonArray();

        for (int i = 0; i < deleteItemInfoList.Count; ++i)
        {
            System.Net.Json.JsonCollection collectionItem = new System.Net.Json.JsonCollection();

            if (!deleteItemInfoList[i].SaveJSON(collectionItem))
            {
                return false;
            }

            childArray_deleteItemInfoList.Add(collectionItem);
        }

        Json_root.Add("deleteItemInfoList", childArray_deleteItemInfoList);
        
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// currentDate is required, but each array is optional. Missing arrays leave their list
    /// unchanged, and present arrays append to it.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        // Checked before either array, so a missing currentDate fails the load without touching
        // either list.
        if (!(Json_root.TryGetValue("currentDate", out currentDate)))
        {
            return false;
        }

        // A null result skips this list and moves on to the deleted items.
        System.Net.Json.JsonArray array_itemInfoList = Json_root.getArray("itemInfoList");

        if (array_itemInfoList != null)
        {
            for (int i = 0, arrayCount = array_itemInfoList.Count; i < arrayCount; ++i)
            {
                ItemInfo tmp_itemInfoList = new ItemInfo();

                if (!tmp_itemInfoList.LoadJSON((System.Net.Json.JsonCollection)(object)array_itemInfoList[i]))
                {
                    return false;
                }

                // Appended, not replaced; existing entries stay in front of the loaded ones.
                itemInfoList.Add(tmp_itemInfoList);
            }
        }

        // The second array is read only after the first one loaded completely; an element failure
        // in the first array returns before this point.
        System.Net.Json.JsonArray array_deleteItemInfoList = Json_root.getArray("deleteItemInfoList");

        if (array_deleteItemInfoList != null)
        {
            for (int i = 0, arrayCount = array_deleteItemInfoList.Count; i < arrayCount; ++i)
            {
                ItemInfo tmp_deleteItemInfoList = new ItemInfo();

                if (!tmp_deleteItemInfoList.LoadJSON((System.Net.Json.JsonCollection)(object)array_deleteItemInfoList[i]))
                {
                    return false;
                }

                // As with itemInfoList, a failing element stops the load after the earlier
                // elements of this array were already added.
                deleteItemInfoList.Add(tmp_deleteItemInfoList);
            }
        }
        return true;
    }
}

/// <summary>
/// Item record whose eight long fields are written as text and whose strings are written as-is,
/// used by the three item result types.
/// </summary>
public class ItemInfo : IDarMsg
{
    /// <summary>
    /// Longs in this type are all serialized through ToString(); strings and ints elsewhere are
    /// not.
    /// </summary>
    public long itemUniqueNo ;
    public string itemId ;
    public string type ;
    public long totCnt ;
    public long curCnt ;
    public long expireDate ;
    public string extraInfo ;
    public string payCode ;
    public long regDate ;
    public long updateDate ;
    
    public static uint msgid_ = 240147808 ;
    public static string msgname_ = "Odin::UserManager::ItemInfo" ;

    public ItemInfo()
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
    /// Init and Clear are identical here since the type has no nested objects or lists.
    /// </summary>
    public void Init()
    {
        itemUniqueNo = 0L;
        itemId = string.Empty;
        type = string.Empty;
        totCnt = 0L;
        curCnt = 0L;
        expireDate = 0L;
        extraInfo = string.Empty;
        payCode = string.Empty;
        regDate = 0L;
        updateDate = 0L;

    }

    public void Clear()
    {
        itemUniqueNo = 0L;
        itemId = string.Empty;
        type = string.Empty;
        totCnt = 0L;
        curCnt = 0L;
        expireDate = 0L;
        extraInfo = string.Empty;
        payCode = string.Empty;
        regDate = 0L;
        updateDate = 0L;

    }

    public IDarMsg NewInstance()
    {
        return new ItemInfo();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    /// <summary>
    /// Never fails, so the containers' element-failure branches can only trigger through ItemInfo
    /// when LoadJSON, not SaveJSON, is involved.
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        // The decimal text form keeps every digit of the long, so 9007199254740993 is written as
        // "9007199254740993".
        Json_root.Add("itemUniqueNo", itemUniqueNo.ToString());
        
        Json_root.Add("itemId", itemId);
        
        Json_root.Add("type", type);
        
        Json_root.Add("totCnt", totCnt.ToString());
        
        Json_root.Add("curCnt", curCnt.ToString());
        
        Json_root.Add("expireDate", expireDate.ToString());
        
        Json_root.Add("extraInfo", extraInfo);
        
        Json_root.Add("payCode", payCode);
        
        Json_root.Add("regDate", regDate.ToString());
        
        Json_root.Add("updateDate", updateDate.ToString());
        
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// Every one of the ten keys is required, in the same order as SaveJSON writes them.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        // Reads through the long overload of TryGetValue from the text SaveJSON produced; any key
        // that cannot be read ends the load with false.
        if (!(Json_root.TryGetValue("itemUniqueNo", out itemUniqueNo)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("itemId", out itemId)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("type", out type)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("totCnt", out totCnt)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("curCnt", out curCnt)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("expireDate", out expireDate)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("extraInfo", out extraInfo)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("payCode", out payCode)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("regDate", out regDate)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("updateDate", out updateDate)))
        {
            return false;
        }

        // Reached only when all ten fields were read.
        return true;
    }
}

/// <summary>
/// Result holding a currentDate and one ItemInfo list, the same layout as
/// GetItemIncludeDeleteItemInfoResult without the deleted-items array.
/// </summary>
public class ItemInfoListResult : IDarMsg
{
    public long currentDate ;
    public System.Collections.Generic.List<ItemInfo> itemInfoList  = new System.Collections.Generic.List<ItemInfo>();
    
    public static uint msgid_ = 4130247261 ;
    public static string msgname_ = "Odin::UserManager::ItemInfoListResult" ;

    public ItemInfoListResult()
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
    /// Only the scalar is reset; the list comes from its initializer and is emptied by Clear.
    /// </summary>
    public void Init()
    {
        currentDate = 0L;

    }

    public void Clear()
    {
        currentDate = 0L;
        itemInfoList.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new ItemInfoListResult();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    /// <summary>
    /// currentDate is added before the array, so an element failure returns false with currentDate
    /// already in Json_root.
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        Json_root.Add("currentDate", currentDate.ToString());
        
        System.Net.Json.JsonArray childArray_itemInfoList = new System.Net.Json.JsonArray();

        for (int i = 0; i < itemInfoList.Count; ++i)
        {
            System.Net.Json.JsonCollection collectionItem = new System.Net.Json.JsonCollection();

            if (!itemInfoList[i].SaveJSON(collectionItem))
            {
                return false;
            }

            childArray_itemInfoList.Add(collectionItem);
        }

        Json_root.Add("itemInfoList", childArray_itemInfoList);
        
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// currentDate must be present; "itemInfoList" is optional and appends to the existing list, so
    /// Clear is needed first to replace its contents.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        if (!(Json_root.TryGetValue("currentDate", out currentDate)))
        {
            return false;
        }

        // Null when the key is absent, in which case the list stays as it was and the load still
        // succeeds.
        System.Net.Json.JsonArray array_itemInfoList = Json_root.getArray("itemInfoList");

        if (array_itemInfoList != null)
        {
            for (int i = 0, arrayCount = array_itemInfoList.Count; i < arrayCount; ++i)
            {
                ItemInfo tmp_itemInfoList = new ItemInfo();

                if (!tmp_itemInfoList.LoadJSON((System.Net.Json.JsonCollection)(object)array_itemInfoList[i]))
                {
                    return false;
                }

                itemInfoList.Add(tmp_itemInfoList);
            }
        }
        return true;
    }
}

/// <summary>
/// Result holding a currentDate and a single ItemInfo nested as a child object under "itemInfo".
/// </summary>
public class ItemInfoResult : IDarMsg
{
    public long currentDate ;
    /// <summary>
    /// One ItemInfo is created by the initializer and reused. LoadJSON fills it in place, and Clear
    /// resets its fields.
    /// </summary>
    public ItemInfo itemInfo  = new ItemInfo();
    
    public static uint msgid_ = 2644365774 ;
    public static string msgname_ = "Odin::UserManager::ItemInfoResult" ;

    public ItemInfoResult()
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
    /// Leaves itemInfo untouched; only Clear resets the nested item.
    /// </summary>
    public void Init()
    {
        currentDate = 0L;

    }

    public void Clear()
    {
        currentDate = 0L;
        // Resets the nested item's fields rather than replacing the object, so references to
        // itemInfo held elsewhere see the reset.
        itemInfo.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new ItemInfoResult();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    /// <summary>
    /// The nested item is attached only when its save succeeds, after currentDate was already
    /// added.
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        Json_root.Add("currentDate", currentDate.ToString());
        
        System.Net.Json.JsonCollection childNode_itemInfo = new System.Net.Json.JsonCollection();

        if (!(itemInfo.SaveJSON(childNode_itemInfo)) )
        {
            return false;
        }

        Json_root.Add("itemInfo",childNode_itemInfo);

        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// currentDate is required and the nested item is optional, mirroring how GameUserMaster treats
    /// userId.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        if (!(Json_root.TryGetValue("currentDate", out currentDate)))
        {
            return false;
        }

        // An absent "itemInfo" leaves the existing itemInfo unchanged and the load returns true.
        if (Json_root["itemInfo"] != null)
        {
            if (!itemInfo.LoadJSON((System.Net.Json.JsonCollection)(object)Json_root["itemInfo"]))
            {
                return false;
            }
        }

        return true;
    }
}

/// <summary>
/// Pair of an int level and a float multiplier, both written as JSON numbers.
/// </summary>
public class LevelBoomPlierInfo : IDarMsg
{
    public int level ;
    public float levelBoomPlier ;
    
    public static uint msgid_ = 1608142738 ;
    public static string msgname_ = "Odin::UserManager::LevelBoomPlierInfo" ;

    public LevelBoomPlierInfo()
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
    /// Init and Clear both zero the two fields; there is nothing nested to reset.
    /// </summary>
    public void Init()
    {
        level = 0;
        levelBoomPlier = 0f;

    }

    public void Clear()
    {
        level = 0;
        levelBoomPlier = 0f;

    }

    public IDarMsg NewInstance()
    {
        return new LevelBoomPlierInfo();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        Json_root.Add("level", level);
        
        // Written as a number like vipBoomPlier in GameUserMaster, not as text like the long
        // fields.
        Json_root.Add("levelBoomPlier", levelBoomPlier);
        
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// Both keys are required; a missing "levelBoomPlier" returns false after level was already
    /// read.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        if (!(Json_root.TryGetValue("level", out level)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("levelBoomPlier", out levelBoomPlier)))
        {
            return false;
        }

        return true;
    }
}

/// <summary>
/// List of LevelBoomPlierInfo rows serialized under the key "datas".
/// </summary>
public class LevelBoomPlierInfoList : IDarMsg
{
    public System.Collections.Generic.List<LevelBoomPlierInfo> datas  = new System.Collections.Generic.List<LevelBoomPlierInfo>();
    
    public static uint msgid_ = 272262776 ;
    public static string msgname_ = "Odin::UserManager::LevelBoomPlierInfoList" ;

    public LevelBoomPlierInfoList()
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
    /// Empty because datas is created by its initializer.
    /// </summary>
    public void Init()
    {
        
    }

    /// <summary>
    /// Empties datas without resetting the rows it held.
    /// </summary>
    public void Clear()
    {
        datas.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new LevelBoomPlierInfoList();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    /// <summary>
    /// One failing row would skip attaching "datas", although LevelBoomPlierInfo.SaveJSON as
    /// written always returns true.
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        System.Net.Json.JsonArray childArray_datas = new System.Net.Json.JsonArray();

        for (int i = 0; i < datas.Count; ++i)
        {
            System.Net.Json.JsonCollection collectionItem = new System.Net.Json.JsonCollection();

            if (!datas[i].SaveJSON(collectionItem))
            {
                return false;
            }

            childArray_datas.Add(collectionItem);
        }

        // An empty list still writes "datas": [], so the key is always present after a successful
        // save.
        Json_root.Add("datas", childArray_datas);
        
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// Appends each loaded row to datas, so loading twice without Clear doubles the rows: two rows
    /// loaded into an empty list, then the same two again, gives four.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        // A missing "datas" key yields null and the load returns true with datas unchanged.
        System.Net.Json.JsonArray array_datas = Json_root.getArray("datas");

        if (array_datas != null)
        {
            for (int i = 0, arrayCount = array_datas.Count; i < arrayCount; ++i)
            {
                LevelBoomPlierInfo tmp_datas = new LevelBoomPlierInfo();

                // A row missing either required key stops the load with earlier rows already in
                // datas.
                if (!tmp_datas.LoadJSON((System.Net.Json.JsonCollection)(object)array_datas[i]))
                {
                    return false;
                }

                datas.Add(tmp_datas);
            }
        }
        return true;
    }
}

/// <summary>
/// Per-level row with an int level written as a number and two long fields written as text.
/// </summary>
public class LevelExpInfo : IDarMsg
{
    public int level ;
    public long baseExp ;
    public long reward ;
    
    public static uint msgid_ = 634797581 ;
    public static string msgname_ = "Odin::UserManager::LevelExpInfo" ;

    public LevelExpInfo()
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
    /// Init and Clear reset the same three fields to zero.
    /// </summary>
    public void Init()
    {
        level = 0;
        baseExp = 0L;
        reward = 0L;

    }

    public void Clear()
    {
        level = 0;
        baseExp = 0L;
        reward = 0L;

    }

    public IDarMsg NewInstance()
    {
        return new LevelExpInfo();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();

        if (!(this.SaveJSON(Json_root)))
        {
            return "{}";
        }

        return Json_root.ToString();
    }

    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        Json_root.Add("level", level);
        
        // baseExp and reward go in as decimal text, so a baseExp of 1500 is stored as "1500" while
        // level stays numeric.
        Json_root.Add("baseExp", baseExp.ToString());
        
        Json_root.Add("reward", reward.ToString());
        
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject jsonObject = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)(object)jsonObject;

        if (jsonObject == null)
        {
            return false;
        }

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// All three keys are required and read in the order SaveJSON writes them.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {

        if (!(Json_root.TryGetValue("level", out level)))
        {
            return false;
        }

        // Read through the long overload of TryGetValue from the text SaveJSON wrote; a failure
        // here leaves level already overwritten.
        if (!(Json_root.TryGetValue("baseExp", out baseExp)))
        {
            return false;
        }

        if (!(Json_root.TryGetValue("reward", out reward)))
        {
            return false;
        }

        // Reached only when level, baseExp and reward were all read.
        return true;
    }
}
}
