/*
 * Defines the UserManager message types, each a plain data holder that implements IDarMsg and
 * converts itself to and from a JsonCollection tree. Every class follows one pattern: the
 * constructor calls Init for defaults, a static id and name identify the type, NewInstance builds
 * a blank object of the same type, and ToString serializes through SaveJSON. Composite messages
 * hand each nested member to that member's own SaveJSON or LoadJSON, so a nested false travels
 * straight up to the caller. LoadJSON from a string parses first and then passes the collection to
 * the collection overload, which fills the existing object in place rather than building a new
 * one.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
    /// <summary>
    /// Carries two GameUserStarPointInfo snapshots, prevInfo and currInfo, and no scalar fields, so
    /// its JSON form is just two nested objects under those two keys.
    /// </summary>
    public class AddUserStarPointResult : IDarMsg
    {
        public AddUserStarPointResult() { Init(); }

        /// <summary>
        /// msgid_ is public, static and not readonly, so GetMessageId reads it on every call and an
        /// assignment to it changes the id reported by every instance of this class at once.
        /// </summary>
        static public uint msgid_ = 882553203;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::AddUserStarPointResult";
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Field initializers create both nested objects before the constructor body runs, which is
        /// why Init has nothing to do and why Clear can call their Clear methods without null
        /// checks.
        /// </summary>
        public GameUserStarPointInfo prevInfo = new GameUserStarPointInfo();
        public GameUserStarPointInfo currInfo = new GameUserStarPointInfo();
        public void Init()
        {
        }
        public void Clear() { prevInfo.Clear(); currInfo.Clear(); }

        /// <summary>
        /// Returns a new default object and copies none of this instance's fields, so it acts as a
        /// factory for a blank message of the same type rather than as a clone.
        /// </summary>
        public IDarMsg NewInstance()
        {
            IDarMsg msg = new AddUserStarPointResult();
            return msg;
        }

        /// <summary>
        /// Builds into a fresh collection; if SaveJSON returns false partway, that partial
        /// collection is thrown away and "{}" is returned, so the text never shows half a message.
        /// </summary>
        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        /// <summary>
        /// prevInfo is written before currInfo. If prevInfo fails nothing is added, but if currInfo
        /// fails the root already holds prevInfo, so a caller that keeps using the root after a
        /// false return will see that partial content.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonCollection Json_prevInfo_ = new JsonCollection();
            if (!prevInfo.SaveJSON(Json_prevInfo_))
            {
                return false;
            }
            Json_root.Add("prevInfo", Json_prevInfo_);

            JsonCollection Json_currInfo_ = new JsonCollection();
            if (!currInfo.SaveJSON(Json_currInfo_))
            {
                return false;
            }
            Json_root.Add("currInfo", Json_currInfo_);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            // The parsed value is cast before the null test. Casting a null reference yields null
            // without an exception, so the test still catches it, but a parsed value that is not a
            // JsonCollection makes the cast throw InvalidCastException instead of returning false.
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// Both keys are optional: an absent key is skipped and leaves that snapshot as it was, so
        /// JSON holding only currInfo updates currInfo and keeps whatever prevInfo held before. A
        /// present value is cast to JsonCollection, which throws if it is not an object.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if ((Json_root)["prevInfo"] != null)
            {
                if (!prevInfo.LoadJSON((JsonCollection)Json_root["prevInfo"]))
                {
                    return false;
                }
            }
            if ((Json_root)["currInfo"] != null)
            {
                if (!currInfo.LoadJSON((JsonCollection)Json_root["currInfo"]))
                {
                    return false;
                }
            }
            return true;
        }

    } // end of class AddUserStarPointResult 


    /// <summary>
    /// A flat record of five scalar fields with no nested messages, so its SaveJSON has no failing
    /// branch and always returns true; ToString therefore never falls back to "{}" for this type.
    /// </summary>
    public class BanishUserInfo : IDarMsg
    {
        public BanishUserInfo() { Init(); }

        static public uint msgid_ = 3825171426;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::BanishUserInfo";
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// banishUid is a long and is written as decimal text, so 42 goes out as "42", while
        /// banishType, an int, is written as a JSON number.
        /// </summary>
        public long banishUid;
        public int banishType;
        public uint sessionKey;
        public string mrsGroupKey;
        public string mrsGroupSubKey;
        public void Init()
        {
            banishUid = 0;
            banishType = 0;
            sessionKey = 0;
            mrsGroupKey = System.String.Empty;
            mrsGroupSubKey = System.String.Empty;
        }
        public void Clear() { banishUid = 0; banishType = 0; sessionKey = 0; mrsGroupKey = ""; mrsGroupSubKey = ""; }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new BanishUserInfo();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("banishUid", banishUid.ToString());
            Json_root.Add("banishType", banishType);
            // sessionKey is a uint; widening it to long before Add keeps every possible value, up
            // to 4294967295, unchanged and positive.
            Json_root.Add("sessionKey",(long) sessionKey);
            
            Json_root.Add("mrsGroupKey", mrsGroupKey);
            
            Json_root.Add("mrsGroupSubKey", mrsGroupSubKey);
            
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// Unlike nested members, every scalar key here is required, and the first one missing or
        /// unreadable returns false at once. Fields read before it are already overwritten and
        /// fields after it keep their earlier values; because an out argument must be assigned by
        /// the callee, the failing field also ends up holding whatever TryGetValue wrote. Example:
        /// with mrsGroupKey absent, banishUid, banishType and sessionKey are loaded, mrsGroupKey is
        /// overwritten and mrsGroupSubKey is untouched.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            
            if (!Json_root.TryGetValue("banishUid", out banishUid))
            {
                return false;
            }
            
            
            if (!Json_root.TryGetValue("banishType", out banishType))
            {
                return false;
            }
            
            
            if (!Json_root.TryGetValue("sessionKey", out  sessionKey))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("mrsGroupKey", out mrsGroupKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("mrsGroupSubKey", out mrsGroupSubKey))
            {
                return false;
            }
            return true;
        }

    } // end of class BanishUserInfo 


    /// <summary>
    /// Mixes two nested messages, userId and loginInfo, with three scalars; on load the nested keys
    /// are optional while the scalar keys are required.
    /// </summary>
    public class BasicGameInfo : IDarMsg
    {
        public BasicGameInfo() { Init(); }

        static public uint msgid_ = 512772890;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::BasicGameInfo";
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// userId and loginInfo come from field initializers, so Init only resets the three
        /// scalars, while Clear resets both nested objects as well as the scalars.
        /// </summary>
        public UserId userId = new UserId();
        public LoginInfo loginInfo = new LoginInfo();
        public int tableCnt;
        public int regDate;
        public string countryCode;
        public void Init()
        {
            tableCnt = 0;
            regDate = 0;
            countryCode = System.String.Empty;
        }
        public void Clear() { userId.Clear(); loginInfo.Clear(); tableCnt = 0; regDate = 0; countryCode = ""; }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new BasicGameInfo();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // Writes userId, then loginInfo, then the scalars. A loginInfo failure returns false
            // with userId already in the root and none of the scalars, because the scalar Adds
            // come after it.
            JsonCollection Json_userId_ = new JsonCollection();
            if (!userId.SaveJSON(Json_userId_))
            {
                return false;
            }
            Json_root.Add("userId", Json_userId_);
            JsonCollection Json_loginInfo_ = new JsonCollection();
            if (!loginInfo.SaveJSON(Json_loginInfo_))
            {
                return false;
            }
            Json_root.Add("loginInfo", Json_loginInfo_);
            Json_root.Add("tableCnt", tableCnt);
            Json_root.Add("regDate", regDate);
            
            Json_root.Add("countryCode", countryCode);
            
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// A payload without userId or loginInfo still loads if the scalars are present, but a
        /// missing tableCnt returns false even though both nested objects have already been loaded
        /// into this instance.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if ((Json_root)["userId"] != null)
            {
                if (!userId.LoadJSON((JsonCollection)Json_root["userId"]))
                {
                    return false;
                }
            }
            if ((Json_root)["loginInfo"] != null)
            {
                if (!loginInfo.LoadJSON((JsonCollection)Json_root["loginInfo"]))
                {
                    return false;
                }
            }
            
            if (!Json_root.TryGetValue("tableCnt", out tableCnt))
            {
                return false;
            }
            
            
            if (!Json_root.TryGetValue("regDate", out regDate))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("countryCode", out countryCode))
            {
                return false;
            }
            return true;
        }

    } // end of class BasicGameInfo 


    /// <summary>
    /// Wraps a list of BasicGameInfo and stores it as a JSON array under the single key "infoList".
    /// </summary>
    public class BasicGameInfoList : IDarMsg
    {
        public BasicGameInfoList() { Init(); }

        static public uint msgid_ = 2330399569;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::BasicGameInfoList";
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// The list is created once per instance by this initializer; Clear empties it in place,
        /// and each NewInstance result gets its own separate list.
        /// </summary>
        public System.Collections.Generic.List<BasicGameInfo> infoList = new System.Collections.Generic.List<BasicGameInfo>();
        public void Init()
        {
        }
        public void Clear() { infoList.Clear(); }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new BasicGameInfoList();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // The whole array is built before it is attached. If any element fails, false is
            // returned and the root never gets "infoList", so a failure at the third of five
            // elements leaves the key absent rather than holding two entries.
            JsonArray Json_infoList_ = new JsonArray();
            for (int i = 0; i < infoList.Count; i++)
            {
                JsonCollection Json_infoList_element_ = new JsonCollection();
                if (!infoList[i].SaveJSON(Json_infoList_element_))
                {
                    return false;
                }
                Json_infoList_.Add(Json_infoList_element_);
            }
            Json_root.Add("infoList", Json_infoList_);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// Loading appends and does not clear infoList first: reading a two-element array into an
        /// object that already holds three elements leaves five. Call Clear beforehand when the
        /// list should be replaced.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            JsonArray Json_infoList_ = Json_root.getArray("infoList");
            // When getArray yields null the list is left unchanged and the load still returns
            // true; an empty array likewise adds nothing and succeeds.
            if (Json_infoList_ != null)
            {
                int num_infoList = Json_infoList_.Count;
                for (int i = 0; i < num_infoList; i++)
                {
                    // Each entry is read into a fresh BasicGameInfo and appended only after it
                    // loads. A failing entry is not added, but the entries before it stay, so a
                    // false return can leave a partly filled list; an entry that is not an object
                    // makes the cast throw.
                    BasicGameInfo infoInListItem = new BasicGameInfo();
                    if (!infoInListItem.LoadJSON((JsonCollection)Json_infoList_[i]))
                    {
                        return false;
                    }
                    infoList.Add(infoInListItem);
                }
            }
            return true;
        }

    } // end of class BasicGameInfoList 


    /// <summary>
    /// A flat record of one string, one long and two ints; all four keys are required when loading.
    /// </summary>
    public class BonusRewardUserInfo : IDarMsg
    {
        public BonusRewardUserInfo() { Init(); }

        static public uint msgid_ = 2518298186;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::BonusRewardUserInfo";
        public string GetMessageName() { return msgname_; }

        public string bonusMainKey;
        public long status;
        public int updateDate;
        public int createDate;
        public void Init()
        {
            bonusMainKey = System.String.Empty;
            status = 0;
            updateDate = 0;
            createDate = 0;
        }
        public void Clear() { bonusMainKey = ""; status = 0; updateDate = 0; createDate = 0; }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new BonusRewardUserInfo();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("bonusMainKey", bonusMainKey);
            
            // status is a long and goes out as text like the other long fields in this file, so 7
            // becomes "7", while updateDate and createDate are written as plain numbers.
            Json_root.Add("status", status.ToString());
            
            Json_root.Add("updateDate", updateDate);
            Json_root.Add("createDate", createDate);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// Keys are read in the order they are written, starting with bonusMainKey, so a payload
        /// without bonusMainKey fails before any numeric field is touched.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (!Json_root.TryGetValue("bonusMainKey", out bonusMainKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("status", out status))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("updateDate", out updateDate))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("createDate", out createDate))
            {
                return false;
            }
            return true;
        }

    } // end of class BonusRewardUserInfo 


    /// <summary>
    /// Same list-wrapper shape as BasicGameInfoList, here over BonusRewardUserInfo, stored under
    /// "infoList".
    /// </summary>
    public class BonusRewardUserInfoList : IDarMsg
    {
        public BonusRewardUserInfoList() { Init(); }

        static public uint msgid_ = 326622495;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::BonusRewardUserInfoList";
        public string GetMessageName() { return msgname_; }

        public System.Collections.Generic.List<BonusRewardUserInfo> infoList = new System.Collections.Generic.List<BonusRewardUserInfo>();
        public void Init()
        {
        }
        public void Clear() { infoList.Clear(); }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new BonusRewardUserInfoList();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // Elements are saved in list order, so array position i always matches infoList[i];
            // one failing element aborts the whole save before the key is added.
            JsonArray Json_infoList_ = new JsonArray();
            for (int i = 0; i < infoList.Count; i++)
            {
                JsonCollection Json_infoList_element_ = new JsonCollection();
                if (!infoList[i].SaveJSON(Json_infoList_element_))
                {
                    return false;
                }
                Json_infoList_.Add(Json_infoList_element_);
            }
            Json_root.Add("infoList", Json_infoList_);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// Appends to whatever the list already holds, and an element that fails to load returns
        /// false after the earlier elements have already been appended.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            JsonArray Json_infoList_ = Json_root.getArray("infoList");
            if (Json_infoList_ != null)
            {
                int num_infoList = Json_infoList_.Count;
                for (int i = 0; i < num_infoList; i++)
                {
                    BonusRewardUserInfo infoInListItem = new BonusRewardUserInfo();
                    if (!infoInListItem.LoadJSON((JsonCollection)Json_infoList_[i]))
                    {
                        return false;
                    }
                    infoList.Add(infoInListItem);
                }
            }
            return true;
        }

    } // end of class BonusRewardUserInfoList 


    /// <summary>
    /// Four long fields, all written as decimal text. Nothing here computes or checks them, so
    /// totPotMoney is stored exactly as given and is not derived from subPotMoney and mainPotMoney.
    /// </summary>
    public class BuyInResult : IDarMsg
    {
        public BuyInResult() { Init(); }

        static public uint msgid_ = 1919637264;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::BuyInResult";
        public string GetMessageName() { return msgname_; }

        public long subPotKey;
        public long subPotMoney;
        public long mainPotMoney;
        public long totPotMoney;
        public void Init()
        {
            subPotKey = 0;
            subPotMoney = 0;
            mainPotMoney = 0;
            totPotMoney = 0;
        }
        public void Clear() { subPotKey = 0; subPotMoney = 0; mainPotMoney = 0; totPotMoney = 0; }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new BuyInResult();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        /// <summary>
        /// Every value in this message leaves as a JSON string, so a subPotMoney of 1500 becomes
        /// "1500"; LoadJSON reads the same four keys back through TryGetValue into the long fields.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("subPotKey", subPotKey.ToString());
            
            Json_root.Add("subPotMoney", subPotMoney.ToString());
            
            Json_root.Add("mainPotMoney", mainPotMoney.ToString());
            
            Json_root.Add("totPotMoney", totPotMoney.ToString());
            
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// All four keys are required in written order, so a payload missing only totPotMoney still
        /// overwrites the other three fields before returning false.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (!Json_root.TryGetValue("subPotKey", out subPotKey))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("subPotMoney", out subPotMoney))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("mainPotMoney", out mainPotMoney))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("totPotMoney", out totPotMoney))
            {
                return false;
            }
            return true;
        }

    } // end of class BuyInResult 


    /// <summary>
    /// Same layout as BuyInResult without a total, with three long fields that are all written as
    /// text.
    /// </summary>
    public class BuyOutResult : IDarMsg
    {
        public BuyOutResult() { Init(); }

        static public uint msgid_ = 553825273;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::BuyOutResult";
        public string GetMessageName() { return msgname_; }

        public long subPotKey;
        public long buyOutMoney;
        public long mainPotMoney;
        public void Init()
        {
            subPotKey = 0;
            buyOutMoney = 0;
            mainPotMoney = 0;
        }
        public void Clear() { subPotKey = 0; buyOutMoney = 0; mainPotMoney = 0; }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new BuyOutResult();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("subPotKey", subPotKey.ToString());
            
            Json_root.Add("buyOutMoney", buyOutMoney.ToString());
            
            Json_root.Add("mainPotMoney", mainPotMoney.ToString());
            
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// Each of the three keys is required; the first missing one stops the load with false,
        /// leaving any later field at its earlier value.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (!Json_root.TryGetValue("subPotKey", out subPotKey))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("buyOutMoney", out buyOutMoney))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("mainPotMoney", out mainPotMoney))
            {
                return false;
            }
            return true;
        }

    } // end of class BuyOutResult 


    /// <summary>
    /// Holds a key and value string pair with two int fields, regDate and cacheExpire. The class
    /// only carries cacheExpire and never compares or acts on it.
    /// </summary>
    public class CacheInfo : IDarMsg
    {
        public CacheInfo() { Init(); }

        static public uint msgid_ = 662959466;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::CacheInfo";
        public string GetMessageName() { return msgname_; }

        public string key;
        public string value;
        public int regDate;
        public int cacheExpire;
        public void Init()
        {
            key = System.String.Empty;
            value = System.String.Empty;
            regDate = 0;
            cacheExpire = 0;
        }
        public void Clear() { key = ""; value = ""; regDate = 0; cacheExpire = 0; }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new CacheInfo();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        /// <summary>
        /// Strings are added as they are and the two ints as numbers; no branch can fail here, so
        /// this SaveJSON always returns true.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("key", key);
            
            Json_root.Add("value", value);
            
            Json_root.Add("regDate", regDate);
            Json_root.Add("cacheExpire", cacheExpire);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// key and value are read first, then the two ints, and all four must be present for the
        /// load to return true.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (!Json_root.TryGetValue("key", out key))
            {
                return false;
            }
            if (!Json_root.TryGetValue("value", out value))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("regDate", out regDate))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("cacheExpire", out cacheExpire))
            {
                return false;
            }
            return true;
        }

    } // end of class CacheInfo 


    /// <summary>
    /// List wrapper for CacheInfo entries, serialized as an array under "infoList".
    /// </summary>
    public class CacheInfoList : IDarMsg
    {
        public CacheInfoList() { Init(); }

        static public uint msgid_ = 36817745;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::CacheInfoList";
        public string GetMessageName() { return msgname_; }

        public System.Collections.Generic.List<CacheInfo> infoList = new System.Collections.Generic.List<CacheInfo>();
        public void Init()
        {
        }
        public void Clear() { infoList.Clear(); }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new CacheInfoList();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray Json_infoList_ = new JsonArray();
            for (int i = 0; i < infoList.Count; i++)
            {
                JsonCollection Json_infoList_element_ = new JsonCollection();
                if (!infoList[i].SaveJSON(Json_infoList_element_))
                {
                    return false;
                }
                Json_infoList_.Add(Json_infoList_element_);
            }
            Json_root.Add("infoList", Json_infoList_);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        public bool LoadJSON(JsonCollection Json_root)
        {
            // A payload without an infoList array loads successfully and leaves the current list
            // unchanged; one with entries appends them after the ones already held.
            JsonArray Json_infoList_ = Json_root.getArray("infoList");
            if (Json_infoList_ != null)
            {
                int num_infoList = Json_infoList_.Count;
                for (int i = 0; i < num_infoList; i++)
                {
                    CacheInfo infoInListItem = new CacheInfo();
                    if (!infoInListItem.LoadJSON((JsonCollection)Json_infoList_[i]))
                    {
                        return false;
                    }
                    infoList.Add(infoInListItem);
                }
            }
            return true;
        }

    } // end of class CacheInfoList 


    /// <summary>
    /// The same two star-point snapshots as AddUserStarPointResult, plus a uid naming the user they
    /// belong to.
    /// </summary>
    public class ChangedUserStarPointInfo : IDarMsg
    {
        public ChangedUserStarPointInfo() { Init(); }

        static public uint msgid_ = 3402719796;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::ChangedUserStarPointInfo";
        public string GetMessageName() { return msgname_; }

        public long uid;
        public GameUserStarPointInfo prevInfo = new GameUserStarPointInfo();
        public GameUserStarPointInfo currInfo = new GameUserStarPointInfo();
        public void Init()
        {
            uid = 0;
        }
        public void Clear() { uid = 0; prevInfo.Clear(); currInfo.Clear(); }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new ChangedUserStarPointInfo();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // uid is written as decimal text before either snapshot, so it is already in the root
            // even when a snapshot later makes SaveJSON return false.
            Json_root.Add("uid", uid.ToString());
            
            JsonCollection Json_prevInfo_ = new JsonCollection();
            if (!prevInfo.SaveJSON(Json_prevInfo_))
            {
                return false;
            }
            Json_root.Add("prevInfo", Json_prevInfo_);

            JsonCollection Json_currInfo_ = new JsonCollection();
            if (!currInfo.SaveJSON(Json_currInfo_))
            {
                return false;
            }
            Json_root.Add("currInfo", Json_currInfo_);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// uid is required but both snapshots are optional, so a payload of just {"uid":"5"}, read
        /// through the long overload, loads successfully and leaves prevInfo and currInfo as they
        /// were.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (!Json_root.TryGetValue("uid", out uid))
            {
                return false;
            }
            
            if (Json_root["prevInfo"] != null)
            {
                if (!prevInfo.LoadJSON((JsonCollection)Json_root["prevInfo"]))
                {
                    return false;
                }
            }
            if (Json_root["currInfo"] != null)
            {
                if (!currInfo.LoadJSON((JsonCollection)Json_root["currInfo"]))
                {
                    return false;
                }
            }
            return true;
        }

    } // end of class ChangedUserStarPointInfo 


    /// <summary>
    /// Pairs one ChangedUserStarPointInfo with a list of long watcher ids, saved as a string array
    /// under "watcherList" and a nested object under "notiInfo".
    /// </summary>
    public class ChangedUserStarPointInfoWithWatcherInfo : IDarMsg
    {
        public ChangedUserStarPointInfoWithWatcherInfo() { Init(); }

        static public uint msgid_ = 1201604576;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::ChangedUserStarPointInfoWithWatcherInfo";
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// The list comes from the field initializer; Init calls Clear on it, which does nothing on
        /// a fresh object but empties the list if Init is called again later.
        /// </summary>
        public System.Collections.Generic.List<long> watcherList = new System.Collections.Generic.List<long>();
        public ChangedUserStarPointInfo notiInfo = new ChangedUserStarPointInfo();
        public void Init()
        {
            watcherList.Clear();
        }
        public void Clear() { watcherList.Clear(); notiInfo.Clear(); }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new ChangedUserStarPointInfoWithWatcherInfo();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // Each watcher id is written as decimal text, so 9001 goes into the array as "9001";
            // the array is added even when it is empty.
            JsonArray Json_watcherList_ = new JsonArray();
            for (int i = 0; i < watcherList.Count; i++)
            {
                Json_watcherList_.Add(watcherList[i].ToString());
            }
            Json_root.Add("watcherList", Json_watcherList_);
            
            JsonCollection Json_notiInfo_ = new JsonCollection();
            if (!notiInfo.SaveJSON(Json_notiInfo_))
            {
                return false;
            }
            Json_root.Add("notiInfo", Json_notiInfo_);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        public bool LoadJSON(JsonCollection Json_root)
        {
            // The key is tested twice, first through the indexer and then through getArray, and
            // either one being null skips the list. Ids are appended after existing ones, and each
            // entry goes through as_Int64, which gives no success flag, so no single entry can
            // make this method return false.
            if ((Json_root)["watcherList"] != null)
            {
                JsonArray Json_watcherList_ = Json_root.getArray("watcherList");
                if (Json_watcherList_ != null)
                {
                    int num_watcherList = Json_watcherList_.Count;
                    for (int i = 0; i < num_watcherList; i++)
                    {
                        watcherList.Add(Json_watcherList_[i].as_Int64());
                    }
                }
            }
            
            // notiInfo is optional; when absent, the nested message keeps whatever it held before
            // this call.
            if (Json_root["notiInfo"] != null)
            {
                if (!notiInfo.LoadJSON((JsonCollection)Json_root["notiInfo"]))
                {
                    return false;
                }
            }
            return true;
        }

    } // end of class ChangedUserStarPointInfoWithWatcherInfo 


    /// <summary>
    /// Carries uid, addCnt and addTime as longs, plus a nested ItemInfoResult describing the
    /// changed item.
    /// </summary>
    public class ChangeItemNotiInfo : IDarMsg
    {
        public ChangeItemNotiInfo() { Init(); }

        static public uint msgid_ = 3841834763;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::ChangeItemNotiInfo";
        public string GetMessageName() { return msgname_; }

        public long uid;
        public long addCnt;
        public long addTime;
        public ItemInfoResult changeItemInfo = new ItemInfoResult();
        public void Init()
        {
            uid = 0;
            addCnt = 0;
            addTime = 0;
        }
        public void Clear() { uid = 0; addCnt = 0; addTime = 0; changeItemInfo.Clear(); }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new ChangeItemNotiInfo();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // The three longs are written as text ahead of the nested object, so a changeItemInfo
            // failure returns false with those three keys already in the root.
            Json_root.Add("uid", uid.ToString());
            
            Json_root.Add("addCnt", addCnt.ToString());
            
            Json_root.Add("addTime", addTime.ToString());
            
            JsonCollection Json_changeItemInfo_ = new JsonCollection();
            if (!changeItemInfo.SaveJSON(Json_changeItemInfo_))
            {
                return false;
            }
            Json_root.Add("changeItemInfo", Json_changeItemInfo_);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// The three scalars are required and read before the nested object, so a missing addTime
        /// returns false before changeItemInfo is looked at.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (!Json_root.TryGetValue("uid", out uid))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("addCnt", out addCnt))
            {
                return false;
            }
            
            if (!Json_root.TryGetValue("addTime", out addTime))
            {
                return false;
            }
            
            // changeItemInfo is optional; when present it must be an object, or the cast throws,
            // and its own LoadJSON result decides this method's result.
            if (Json_root["changeItemInfo"] != null)
            {
                if (!changeItemInfo.LoadJSON((JsonCollection)Json_root["changeItemInfo"]))
                {
                    return false;
                }
            }
            return true;
        }

    } // end of class ChangeItemNotiInfo 


    /// <summary>
    /// Same shape as the star-point watcher message, but it wraps a ChangeItemNotiInfo under
    /// "notiInfo" together with the long watcher ids.
    /// </summary>
    public class ChangeItemNotiInfoWithWatcherInfo : IDarMsg
    {
        public ChangeItemNotiInfoWithWatcherInfo() { Init(); }

        static public uint msgid_ = 908465307;
        public uint GetMessageId() { return msgid_; }
        static public string msgname_ = "Odin::UserManager::ChangeItemNotiInfoWithWatcherInfo";
        public string GetMessageName() { return msgname_; }

        public System.Collections.Generic.List<long> watcherList = new System.Collections.Generic.List<long>();
        public ChangeItemNotiInfo notiInfo = new ChangeItemNotiInfo();
        public void Init()
        {
            watcherList.Clear();
        }
        public void Clear() { watcherList.Clear(); notiInfo.Clear(); }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new ChangeItemNotiInfoWithWatcherInfo();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection Json_root_ = new JsonCollection();
            if (!SaveJSON(Json_root_))
                return "{}";
            return Json_root_.ToString();
        }

        /// <summary>
        /// watcherList is added to the root before notiInfo is saved, so if notiInfo fails the root
        /// is left holding only the watcher array.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray Json_watcherList_ = new JsonArray();
            for (int i = 0; i < watcherList.Count; i++)
            {
                Json_watcherList_.Add(watcherList[i].ToString());
            }
            Json_root.Add("watcherList", Json_watcherList_);
            
            JsonCollection Json_notiInfo_ = new JsonCollection();
            if (!notiInfo.SaveJSON(Json_notiInfo_))
            {
                return false;
            }
            Json_root.Add("notiInfo", Json_notiInfo_);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root_ = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root_);
        }


        /// <summary>
        /// Watcher ids are appended, not replaced, so loading twice into one object repeats them:
        /// two loads of ["1","2"] leave four entries. A missing watcherList or notiInfo still lets
        /// the load succeed.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if ((Json_root)["watcherList"] != null)
            {
                JsonArray Json_watcherList_ = Json_root.getArray("watcherList");
                if (Json_watcherList_ != null)
                {
                    int num_watcherList = Json_watcherList_.Count;
                    for (int i = 0; i < num_watcherList; i++)
                    {
                        watcherList.Add(Json_watcherList_[i].as_Int64());
                    }
                }
            }
            
            if (Json_root["notiInfo"] != null)
            {
                if (!notiInfo.LoadJSON((JsonCollection)Json_root["notiInfo"]))
                {
                    return false;
                }
            }
            return true;
        }

    } // end of class ChangeItemNotiInfoWithWatcherInfo 


} // end of namespace Telsavex.Dar2.Odin.UserManager
