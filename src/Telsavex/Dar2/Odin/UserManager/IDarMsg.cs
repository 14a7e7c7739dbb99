/*
 * Defines message classes that each carry a fixed numeric id and a qualified name, and that
 * convert to and from JSON through the System.Net.Json collection types. Every class follows the
 * same cycle: the constructor calls Init, SaveJSON writes each field into a JsonCollection
 * supplied by the caller, and LoadJSON(string) parses text and passes the root collection to
 * LoadJSON(JsonCollection), which fills fields in place. Composite messages nest other messages,
 * such as AchievementUserInfo inside AchievementChangeUserResult or AddItemNotiInfo inside
 * AddItemNotiInfoWithWatcherInfo. They delegate to the nested SaveJSON and LoadJSON, so a false
 * from a nested call passes straight up to the caller. ToString turns a failed save into the
 * literal "{}".
 */
using System;
using System.Collections.Generic;

namespace Telsavex.Dar2.Odin.UserManager
{
    /// <summary>
    /// Wraps a list of AccountSiteKey messages under the single JSON key "accountSiteKeys". It has
    /// no scalar fields, so Init has nothing to set and Clear only empties the list.
    /// </summary>
    public class AccountSiteKeyList : IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId. This field and msgname_ are static, so all instances of the
        /// class report the same id and name pair.
        /// </summary>
        public static UInt32 msgid_ = 3221458557;
        public static string msgname_ = "Odin::UserManager::AccountSiteKeyList";
        /// <summary>
        /// Clear and LoadJSON both work on this list object rather than assigning a new one, so
        /// outside references to it stay valid across those calls.
        /// </summary>
        public List<AccountSiteKey> accountSiteKeys = new List<AccountSiteKey>();
        public AccountSiteKeyList()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        { }

        public void Clear()
        {
            accountSiteKeys.Clear();
        }

        /// <summary>
        /// Returns a blank instance of the same concrete type. Code that holds only an IDarMsg can
        /// use it to get an empty message of the right kind to load into.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new AccountSiteKeyList();
        }

        /// <summary>
        /// Serializes through SaveJSON into a fresh collection. If any element fails to save, the
        /// partly built collection is dropped and "{}" is returned instead of partial JSON.
        /// </summary>
        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        /// <summary>
        /// Builds the whole array first and attaches it under "accountSiteKeys" only after every
        /// element has saved. If element 2 of 3 fails, false is returned and Json_root gets no key
        /// at all. An empty list still writes an empty array, giving {"accountSiteKeys":[]}.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            System.Net.Json.JsonArray jsonAccountSiteKeys = new System.Net.Json.JsonArray();

            for (int i = 0; i < accountSiteKeys.Count; ++i)
            {
                System.Net.Json.JsonCollection accountSiteKeysJson = new System.Net.Json.JsonCollection();
                if (!accountSiteKeys[i].SaveJSON(accountSiteKeysJson))
                {
                    return false;
                }
                jsonAccountSiteKeys.Add(accountSiteKeysJson);
            }
            Json_root.Add("accountSiteKeys", jsonAccountSiteKeys);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            // The cast runs before this check, but casting a null reference yields null without
            // error, so a null parse result still reaches here and the method returns false.
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Appends to accountSiteKeys rather than replacing it, so loading twice into the same
        /// object doubles the entries; call Clear first to keep only the loaded ones. A null from
        /// getArray is treated as no entries, and the load still succeeds.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            {
                System.Net.Json.JsonArray jsonAccountSiteKeys = Json_root.getArray("accountSiteKeys");
                if (jsonAccountSiteKeys != null)
                {
                    int nSize = jsonAccountSiteKeys.Count;
                    for (int i = 0; i < nSize; ++i)
                    {
                        AccountSiteKey accountSiteKeys = new AccountSiteKey();
                        // Each array element is cast to a JsonCollection and loaded into a new
                        // key. On the first failure the method returns false and the earlier
                        // elements stay appended; for example, two of three remain if the third
                        // fails.
                        if (!accountSiteKeys.LoadJSON((System.Net.Json.JsonCollection)jsonAccountSiteKeys[i]))
                        {
                            return false;
                        }
                        // The local variable has the same name as the field, so the this. prefix
                        // is what selects the list field for Add.
                        this.accountSiteKeys.Add(accountSiteKeys);
                    }
                }

            }

            return true;
        }
    }
    /// <summary>
    /// Holds one user's change result: scalar uid, code and changeCnt, an AchievementUserInfo for
    /// before and after, and a list of strings. SaveJSON writes the keys in the order uid, code,
    /// changeCnt, beforeInfo, currentInfo, completeInfoList, which is not the order the fields are
    /// declared.
    /// </summary>
    public class AchievementChangeUserResult : IDarMsg
    {
        public static UInt32 msgid_ = 432791374;
        public static string msgname_ = "Odin::UserManager::AchievementChangeUserResult";
        public long uid;
        public int code;
        /// <summary>
        /// Both nested infos are created with the object and reset by Clear, not by Init. LoadJSON
        /// overwrites them in place, and only when their keys are present.
        /// </summary>
        public AchievementUserInfo beforeInfo = new AchievementUserInfo();
        public AchievementUserInfo currentInfo = new AchievementUserInfo();
        public int changeCnt;
        public List<string> completeInfoList = new List<string>();
        public AchievementChangeUserResult()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Resets only the scalars and the string list. The two nested infos are left as their
        /// field initializers built them.
        /// </summary>
        public void Init()
        {
            this.uid = 0; //no default
            this.code = 0; //no default
            this.changeCnt = 0; //no default
            completeInfoList.Clear(); //no default
        }

        /// <summary>
        /// Unlike Init, Clear also clears beforeInfo and currentInfo. It is therefore the call that
        /// returns a reused instance to a blank state before another LoadJSON.
        /// </summary>
        public void Clear()
        {
            this.uid = 0;
            this.code = 0;
            this.changeCnt = 0;
            beforeInfo.Clear();
            currentInfo.Clear();
            completeInfoList.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AchievementChangeUserResult();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            // uid is written as decimal text rather than as a JSON number; for example,
            // 1234567890123 becomes "1234567890123". The int fields code and changeCnt that follow
            // are written as numbers.
            Json_root.Add("uid", this.uid.ToString());

            Json_root.Add("code", this.code);

            Json_root.Add("changeCnt", this.changeCnt);

            {
                System.Net.Json.JsonCollection beforeInfoJson = new System.Net.Json.JsonCollection();
                // When this nested save fails, uid, code and changeCnt are already in Json_root as
                // false comes back. A caller should discard the collection on false, as ToString
                // does.
                if (false == beforeInfo.SaveJSON(beforeInfoJson))
                {
                    return false;
                }
                Json_root.Add("beforeInfo", beforeInfoJson);
            }

            {
                System.Net.Json.JsonCollection currentInfoJson = new System.Net.Json.JsonCollection();
                if (false == currentInfo.SaveJSON(currentInfoJson))
                {
                    return false;
                }
                Json_root.Add("currentInfo", currentInfoJson);
            }
            {
                // Strings are copied element by element in list order. An empty list still yields
                // an empty completeInfoList array.
                System.Net.Json.JsonArray jsonData = new System.Net.Json.JsonArray();
                for (int i = 0; i < completeInfoList.Count; ++i)
                {
                    jsonData.Add(completeInfoList[i]);
                }
                Json_root.Add("completeInfoList", jsonData);
            }

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // The three scalars are required. The first one that is missing or unreadable returns
            // false, and any scalar read before it has already been overwritten.
            if (false == Json_root.TryGetValue("uid", out this.uid))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("code", out this.code))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("changeCnt", out this.changeCnt))
            {
                return false;
            }

            {
                // beforeInfo and currentInfo are optional: an absent key leaves the current object
                // untouched and the load goes on. A present value must be a JSON object for the
                // cast to succeed.
                if (Json_root["beforeInfo"] != null)
                {
                    if (false == beforeInfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["beforeInfo"]))
                    {
                        return false;
                    }
                }
            }

            {
                if (Json_root["currentInfo"] != null)
                {
                    if (false == currentInfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["currentInfo"]))
                    {
                        return false;
                    }
                }
            }
            {
                // Entries are appended to completeInfoList, so earlier entries remain unless Clear
                // ran first. Both the indexer and getArray must return non-null for any entries to
                // be read.
                if (Json_root["completeInfoList"] != null)
                {
                    System.Net.Json.JsonArray jsonData = Json_root.getArray("completeInfoList");
                    if (jsonData != null)
                    {
                        for (int j = 0; j < jsonData.Count; ++j)
                        {
                            completeInfoList.Add(jsonData[j].as_String());
                        }
                    }
                }
            }

            return true;
        }
    }
    /// <summary>
    /// A flat record of scalars: int codes and counts, two strings and three long rewards. SaveJSON
    /// returns true unconditionally, and LoadJSON requires all eleven keys.
    /// </summary>
    public class AchievementMasterInfo : IDarMsg
    {
        public static UInt32 msgid_ = 2729835173;
        public static string msgname_ = "Odin::UserManager::AchievementMasterInfo";
        public int code;
        public string gameId;
        public int type;
        public int category;
        public string name;
        public int bronzeApproveCount;
        public long bronzeReward;
        public int silverApproveCount;
        public long silverReward;
        public int goldApproveCount;
        public long goldReward;
        public AchievementMasterInfo()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            this.code = 0; //no default
            // The strings start as string.Empty rather than null, so SaveJSON on a fresh instance
            // passes an empty string for gameId and name.
            this.gameId = string.Empty; //no default
            this.type = 0; //no default
            this.category = 0; //no default
            this.name = string.Empty; //no default
            this.bronzeApproveCount = 0; //no default
            this.bronzeReward = 0; //no default
            this.silverApproveCount = 0; //no default
            this.silverReward = 0; //no default
            this.goldApproveCount = 0; //no default
            this.goldReward = 0; //no default
        }

        public void Clear()
        {
            this.code = 0;
            this.gameId = string.Empty;
            this.type = 0;
            this.category = 0;
            this.name = string.Empty;
            this.bronzeApproveCount = 0;
            this.bronzeReward = 0;
            this.silverApproveCount = 0;
            this.silverReward = 0;
            this.goldApproveCount = 0;
            this.goldReward = 0;
        }

        public IDarMsg NewInstance()
        {
            return new AchievementMasterInfo();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            Json_root.Add("code", this.code);

            Json_root.Add("gameId", this.gameId);

            Json_root.Add("type", this.type);

            Json_root.Add("category", this.category);

            Json_root.Add("name", this.name);

            Json_root.Add("bronzeApproveCount", this.bronzeApproveCount);

            // The three reward fields are long and are written as decimal text, so 500 becomes
            // "500". The approve counts between them are written as numbers.
            Json_root.Add("bronzeReward", this.bronzeReward.ToString());

            Json_root.Add("silverApproveCount", this.silverApproveCount);

            Json_root.Add("silverReward", this.silverReward.ToString());

            Json_root.Add("goldApproveCount", this.goldApproveCount);

            Json_root.Add("goldReward", this.goldReward.ToString());

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // Keys are read in save order and each one is mandatory. A missing "goldReward"
            // returns false only after the ten earlier fields have been replaced, which leaves the
            // instance partly loaded.
            if (false == Json_root.TryGetValue("code", out this.code))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("gameId", out this.gameId))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("type", out this.type))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("category", out this.category))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("name", out this.name))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("bronzeApproveCount", out this.bronzeApproveCount))
            {
                return false;
            }

            // bronzeReward is a long field, so this call binds to the long overload of
            // TryGetValue, as do the silver and gold reward reads.
            if (false == Json_root.TryGetValue("bronzeReward", out this.bronzeReward))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("silverApproveCount", out this.silverApproveCount))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("silverReward", out this.silverReward))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("goldApproveCount", out this.goldApproveCount))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("goldReward", out this.goldReward))
            {
                return false;
            }

            return true;
        }
    }
    /// <summary>
    /// Uses the same array pattern as AccountSiteKeyList, holding AchievementMasterInfo items under
    /// the key "achievementMasterList".
    /// </summary>
    public class AchievementMasterInfoList : IDarMsg
    {
        public static UInt32 msgid_ = 1624527735;
        public static string msgname_ = "Odin::UserManager::AchievementMasterInfoList";
        public List<AchievementMasterInfo> achievementMasterList = new List<AchievementMasterInfo>();
        public AchievementMasterInfoList()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        { }

        public void Clear()
        {
            achievementMasterList.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AchievementMasterInfoList();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        /// <summary>
        /// Produces {"achievementMasterList":[...]} with one object per entry in list order. An
        /// empty list gives an empty array.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            System.Net.Json.JsonArray jsonAchievementMasterInfos = new System.Net.Json.JsonArray();

            for (int i = 0; i < achievementMasterList.Count; ++i)
            {
                System.Net.Json.JsonCollection achievementMasterInfoJson = new System.Net.Json.JsonCollection();
                if (!achievementMasterList[i].SaveJSON(achievementMasterInfoJson))
                {
                    return false;
                }
                jsonAchievementMasterInfos.Add(achievementMasterInfoJson);
            }
            Json_root.Add("achievementMasterList", jsonAchievementMasterInfos);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Appends each parsed entry to the list. A missing array leaves the list unchanged and
        /// returns true. An element that lacks any of the eleven required keys stops the load with
        /// false, and the entries added before it stay in the list.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            {
                System.Net.Json.JsonArray jsonAchievementMasterInfoList = Json_root.getArray("achievementMasterList");
                if (jsonAchievementMasterInfoList != null)
                {
                    int nSize = jsonAchievementMasterInfoList.Count;
                    for (int i = 0; i < nSize; ++i)
                    {
                        AchievementMasterInfo achievementMasterInfoList = new AchievementMasterInfo();
                        if (!achievementMasterInfoList.LoadJSON((System.Net.Json.JsonCollection)jsonAchievementMasterInfoList[i]))
                        {
                            return false;
                        }
                        this.achievementMasterList.Add(achievementMasterInfoList);
                    }
                }
            }

            return true;
        }
    }
    /// <summary>
    /// A four-field record. uid and reward are longs written as text, while code and medalKind are
    /// ints written as numbers. All four keys are required when loading.
    /// </summary>
    public class AchievementRewardInfo : IDarMsg
    {
        public static UInt32 msgid_ = 1382148872;
        public static string msgname_ = "Odin::UserManager::AchievementRewardInfo";
        public long uid;
        public int code;
        public int medalKind;
        public long reward;
        public AchievementRewardInfo()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            this.uid = 0; //no default
            this.code = 0; //no default
            this.medalKind = 0; //no default
            this.reward = 0; //no default
        }

        public void Clear()
        {
            this.uid = 0;
            this.code = 0;
            this.medalKind = 0;
            this.reward = 0;
        }

        public IDarMsg NewInstance()
        {
            return new AchievementRewardInfo();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            // For example, uid 42, code 3 and reward 1000 produce "uid":"42", "code":3 and
            // "reward":"1000".
            Json_root.Add("uid", this.uid.ToString());

            Json_root.Add("code", this.code);

            Json_root.Add("medalKind", this.medalKind);

            Json_root.Add("reward", this.reward.ToString());

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // Returns false at the first missing key. Fields read before that key keep their new
            // values, so a failed load can leave uid and code replaced but medalKind and reward
            // unchanged.
            if (false == Json_root.TryGetValue("uid", out this.uid))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("code", out this.code))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("medalKind", out this.medalKind))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("reward", out this.reward))
            {
                return false;
            }

            return true;
        }
    }
    /// <summary>
    /// Eleven int fields, each written as a JSON number and each required on load.
    /// AchievementChangeUserResult nests this type twice, and AchievementUserInfoList holds a list
    /// of it.
    /// </summary>
    public class AchievementUserInfo : IDarMsg
    {
        public static UInt32 msgid_ = 299101200;
        public static string msgname_ = "Odin::UserManager::AchievementUserInfo";
        public int code;
        public int state;
        public int approveCnt;
        public int completeCnt;
        public int bronzeRewardState;
        /// <summary>
        /// The CompleteDate fields are plain ints with no date conversion anywhere in this class,
        /// so whatever integer arrives is stored and written back unchanged.
        /// </summary>
        public int bronzeCompleteDate;
        public int silverRewardState;
        public int silverCompleteDate;
        public int goldRewardState;
        public int goldCompleteDate;
        public int totalApproveCnt;
        public AchievementUserInfo()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            this.code = 0; //no default
            this.state = 0; //no default
            this.approveCnt = 0; //no default
            this.completeCnt = 0; //no default
            this.bronzeRewardState = 0; //no default
            this.bronzeCompleteDate = 0; //no default
            this.silverRewardState = 0; //no default
            this.silverCompleteDate = 0; //no default
            this.goldRewardState = 0; //no default
            this.goldCompleteDate = 0; //no default
            this.totalApproveCnt = 0; //no default
        }

        public void Clear()
        {
            this.code = 0;
            this.state = 0;
            this.approveCnt = 0;
            this.completeCnt = 0;
            this.bronzeRewardState = 0;
            this.bronzeCompleteDate = 0;
            this.silverRewardState = 0;
            this.silverCompleteDate = 0;
            this.goldRewardState = 0;
            this.goldCompleteDate = 0;
            this.totalApproveCnt = 0;
        }

        public IDarMsg NewInstance()
        {
            return new AchievementUserInfo();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        /// <summary>
        /// Writes the keys in declaration order. A fresh or cleared instance writes every key with
        /// the value 0.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            Json_root.Add("code", this.code);

            Json_root.Add("state", this.state);

            Json_root.Add("approveCnt", this.approveCnt);

            Json_root.Add("completeCnt", this.completeCnt);

            Json_root.Add("bronzeRewardState", this.bronzeRewardState);

            Json_root.Add("bronzeCompleteDate", this.bronzeCompleteDate);

            Json_root.Add("silverRewardState", this.silverRewardState);

            Json_root.Add("silverCompleteDate", this.silverCompleteDate);

            Json_root.Add("goldRewardState", this.goldRewardState);

            Json_root.Add("goldCompleteDate", this.goldCompleteDate);

            Json_root.Add("totalApproveCnt", this.totalApproveCnt);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // All eleven keys must be present. AchievementChangeUserResult loads beforeInfo and
            // currentInfo through this method, so one missing key in either nested object makes
            // the whole outer load return false.
            if (false == Json_root.TryGetValue("code", out this.code))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("state", out this.state))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("approveCnt", out this.approveCnt))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("completeCnt", out this.completeCnt))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("bronzeRewardState", out this.bronzeRewardState))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("bronzeCompleteDate", out this.bronzeCompleteDate))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("silverRewardState", out this.silverRewardState))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("silverCompleteDate", out this.silverCompleteDate))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("goldRewardState", out this.goldRewardState))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("goldCompleteDate", out this.goldCompleteDate))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("totalApproveCnt", out this.totalApproveCnt))
            {
                return false;
            }

            return true;
        }
    }
    /// <summary>
    /// Array wrapper for AchievementUserInfo items under the key "infoList".
    /// </summary>
    public class AchievementUserInfoList : IDarMsg
    {
        public static UInt32 msgid_ = 1050040479;
        public static string msgname_ = "Odin::UserManager::AchievementUserInfoList";
        public List<AchievementUserInfo> infoList = new List<AchievementUserInfo>();
        public AchievementUserInfoList()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        { }

        public void Clear()
        {
            infoList.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AchievementUserInfoList();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            System.Net.Json.JsonArray jsonAchievementUserInfos = new System.Net.Json.JsonArray();

            for (int i = 0; i < infoList.Count; ++i)
            {
                System.Net.Json.JsonCollection achievementUserInfoJson = new System.Net.Json.JsonCollection();
                if (!infoList[i].SaveJSON(achievementUserInfoJson))
                {
                    return false;
                }
                jsonAchievementUserInfos.Add(achievementUserInfoJson);
            }
            Json_root.Add("infoList", jsonAchievementUserInfos);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Appends to infoList, so call Clear first to replace its contents. A null array from
        /// getArray means no entries, and the load succeeds.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            {
                System.Net.Json.JsonArray jsonAchievementUserInfoList = Json_root.getArray("infoList");
                if (jsonAchievementUserInfoList != null)
                {
                    int nSize = jsonAchievementUserInfoList.Count;
                    for (int i = 0; i < nSize; ++i)
                    {
                        AchievementUserInfo infoList = new AchievementUserInfo();
                        if (!infoList.LoadJSON((System.Net.Json.JsonCollection)jsonAchievementUserInfoList[i]))
                        {
                            return false;
                        }
                        // The local named infoList hides the field. Without this., the name would
                        // refer to the new AchievementUserInfo, which has no Add method.
                        this.infoList.Add(infoList);
                    }
                }
            }

            return true;
        }
    }
    /// <summary>
    /// Pairs a nested SBBoxRewardInfo with two int counters and a bool flag. The nested object is
    /// written first and is optional on load, while addPlayCnt, addBox and isDailyReset are
    /// required.
    /// </summary>
    public class AchieveSBBoxRewardInfo : IDarMsg
    {
        public static UInt32 msgid_ = 3663055856;
        public static string msgname_ = "Odin::UserManager::AchieveSBBoxRewardInfo";
        public SBBoxRewardInfo sbBoxRewardInfo = new SBBoxRewardInfo();
        public int addPlayCnt;
        public int addBox;
        public bool isDailyReset;
        public AchieveSBBoxRewardInfo()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Leaves sbBoxRewardInfo as constructed; only Clear resets the nested object.
        /// </summary>
        public void Init()
        {
            this.addPlayCnt = 0; //no default
            this.addBox = 0; //no default
            this.isDailyReset = false; //no default
        }

        public void Clear()
        {
            sbBoxRewardInfo.Clear();
            this.addPlayCnt = 0;
            this.addBox = 0;
            this.isDailyReset = false;
        }

        public IDarMsg NewInstance()
        {
            return new AchieveSBBoxRewardInfo();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            {
                System.Net.Json.JsonCollection sbBoxRewardInfoJson = new System.Net.Json.JsonCollection();
                if (false == sbBoxRewardInfo.SaveJSON(sbBoxRewardInfoJson))
                {
                    return false;
                }
                Json_root.Add("sbBoxRewardInfo", sbBoxRewardInfoJson);
            }

            Json_root.Add("addPlayCnt", this.addPlayCnt);

            Json_root.Add("addBox", this.addBox);

            // isDailyReset is added as a bool, and LoadJSON reads it back through the bool
            // overload of TryGetValue because the target field is a bool.
            Json_root.Add("isDailyReset", this.isDailyReset);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            {
                // An absent sbBoxRewardInfo key keeps the existing nested object. Reloading an
                // instance without that key therefore carries over its earlier contents unless
                // Clear ran first.
                if (Json_root["sbBoxRewardInfo"] != null)
                {
                    if (false == sbBoxRewardInfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["sbBoxRewardInfo"]))
                    {
                        return false;
                    }
                }
            }

            if (false == Json_root.TryGetValue("addPlayCnt", out this.addPlayCnt))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("addBox", out this.addBox))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("isDailyReset", out this.isDailyReset))
            {
                return false;
            }

            return true;
        }
    }
    /// <summary>
    /// Holds a uid and a nested ItemInfoResult. On load the uid is required and itemInfo is
    /// optional.
    /// </summary>
    public class AddItemNotiInfo : IDarMsg
    {
        public static UInt32 msgid_ = 576539040;
        public static string msgname_ = "Odin::UserManager::AddItemNotiInfo";
        public long uid;
        public ItemInfoResult itemInfo = new ItemInfoResult();
        public AddItemNotiInfo()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            this.uid = 0; //no default
        }

        public void Clear()
        {
            this.uid = 0;
            itemInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AddItemNotiInfo();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            // Written as decimal text, like the other long ids in this file; uid 77 becomes "77".
            Json_root.Add("uid", this.uid.ToString());

            {
                System.Net.Json.JsonCollection itemInfoJson = new System.Net.Json.JsonCollection();
                if (false == itemInfo.SaveJSON(itemInfoJson))
                {
                    return false;
                }
                Json_root.Add("itemInfo", itemInfoJson);
            }

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // uid is read first, so a missing uid returns false before itemInfo is touched.
            if (false == Json_root.TryGetValue("uid", out this.uid))
            {
                return false;
            }

            {
                // Loads the nested item only when the key is present; otherwise the existing
                // itemInfo is kept unchanged.
                if (Json_root["itemInfo"] != null)
                {
                    if (false == itemInfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["itemInfo"]))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
    /// <summary>
    /// Combines an AddItemNotiInfo with a list of long ids. Both keys are optional on load, so an
    /// empty JSON object loads successfully and changes nothing.
    /// </summary>
    public class AddItemNotiInfoWithWatcherInfo : IDarMsg
    {
        public static UInt32 msgid_ = 2804134230;
        public static string msgname_ = "Odin::UserManager::AddItemNotiInfoWithWatcherInfo";
        public List<long> watcherList = new List<long>();
        public AddItemNotiInfo notiInfo = new AddItemNotiInfo();
        public AddItemNotiInfoWithWatcherInfo()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Empties watcherList but leaves notiInfo alone; Clear resets both.
        /// </summary>
        public void Init()
        {
            watcherList.Clear(); //no default
        }

        public void Clear()
        {
            watcherList.Clear();
            notiInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AddItemNotiInfoWithWatcherInfo();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            {
                System.Net.Json.JsonArray jsonData = new System.Net.Json.JsonArray();
                for (int i = 0; i < watcherList.Count; ++i)
                {
                    // Each id is written as decimal text, so [7, 12] becomes ["7","12"]. LoadJSON
                    // reads the entries back with as_Int64.
                    jsonData.Add(watcherList[i].ToString());
                }
                Json_root.Add("watcherList", jsonData);
            }

            {
                System.Net.Json.JsonCollection notiInfoJson = new System.Net.Json.JsonCollection();
                if (false == notiInfo.SaveJSON(notiInfoJson))
                {
                    return false;
                }
                Json_root.Add("notiInfo", notiInfoJson);
            }

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            {
                // Entries are appended to watcherList with no duplicate check, so repeated loads
                // into one instance accumulate the same ids unless Clear runs between them.
                if (Json_root["watcherList"] != null)
                {
                    System.Net.Json.JsonArray jsonData = Json_root.getArray("watcherList");
                    if (jsonData != null)
                    {
                        for (int j = 0; j < jsonData.Count; ++j)
                        {
                            watcherList.Add(jsonData[j].as_Int64());
                        }
                    }
                }
            }

            {
                // notiInfo is loaded only when the key is present. Inside it a missing uid returns
                // false, which fails this whole load after watcherList has already been extended.
                if (Json_root["notiInfo"] != null)
                {
                    if (false == notiInfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["notiInfo"]))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
    /// <summary>
    /// Two required int counters, addCnt and currentCnt, both written as JSON numbers. SaveJSON has
    /// no failing path.
    /// </summary>
    public class AddSBBoxResult : IDarMsg
    {
        public static UInt32 msgid_ = 614537501;
        public static string msgname_ = "Odin::UserManager::AddSBBoxResult";
        public int addCnt;
        public int currentCnt;
        public AddSBBoxResult()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            this.addCnt = 0; //no default
            this.currentCnt = 0; //no default
        }

        public void Clear()
        {
            this.addCnt = 0;
            this.currentCnt = 0;
        }

        public IDarMsg NewInstance()
        {
            return new AddSBBoxResult();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            Json_root.Add("addCnt", this.addCnt);

            Json_root.Add("currentCnt", this.currentCnt);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // addCnt is checked first, and currentCnt is read only if that read succeeded.
            if (false == Json_root.TryGetValue("addCnt", out this.addCnt))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("currentCnt", out this.currentCnt))
            {
                return false;
            }

            return true;
        }
    }
    /// <summary>
    /// Two int counters plus a nested SBKeyInfoList under "addKeyList". The counters are written
    /// before the nested list; on load the counters are required while addKeyList is optional.
    /// </summary>
    public class AddSBKeyInfoListResult : IDarMsg
    {
        public static UInt32 msgid_ = 3376204249;
        public static string msgname_ = "Odin::UserManager::AddSBKeyInfoListResult";
        public SBKeyInfoList addKeyList = new SBKeyInfoList();
        public int addCnt;
        public int currentCnt;
        public AddSBKeyInfoListResult()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Leaves addKeyList as constructed; Clear also clears the nested list.
        /// </summary>
        public void Init()
        {
            this.addCnt = 0; //no default
            this.currentCnt = 0; //no default
        }

        public void Clear()
        {
            this.addCnt = 0;
            this.currentCnt = 0;
            addKeyList.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AddSBKeyInfoListResult();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            Json_root.Add("addCnt", this.addCnt);

            Json_root.Add("currentCnt", this.currentCnt);

            {
                System.Net.Json.JsonCollection addKeyListJson = new System.Net.Json.JsonCollection();
                // If this nested save fails, addCnt and currentCnt are already in Json_root when
                // false comes back.
                if (false == addKeyList.SaveJSON(addKeyListJson))
                {
                    return false;
                }
                Json_root.Add("addKeyList", addKeyListJson);
            }

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("addCnt", out this.addCnt))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("currentCnt", out this.currentCnt))
            {
                return false;
            }

            {
                // An absent addKeyList key keeps the current nested list. Whether a present one is
                // appended to or replaced depends on SBKeyInfoList.LoadJSON.
                if (Json_root["addKeyList"] != null)
                {
                    if (false == addKeyList.LoadJSON((System.Net.Json.JsonCollection)Json_root["addKeyList"]))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
    /// <summary>
    /// Three required ints: type, addCnt and currentCnt. It has the same flat shape as
    /// AddSBBoxResult with an added type field in front.
    /// </summary>
    public class AddSBSafeStoneResult : IDarMsg
    {
        public static UInt32 msgid_ = 296988426;
        public static string msgname_ = "Odin::UserManager::AddSBSafeStoneResult";
        public int type;
        public int addCnt;
        public int currentCnt;
        public AddSBSafeStoneResult()
        { Init(); }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            this.type = 0; //no default
            this.addCnt = 0; //no default
            this.currentCnt = 0; //no default
        }

        public void Clear()
        {
            this.type = 0;
            this.addCnt = 0;
            this.currentCnt = 0;
        }

        public IDarMsg NewInstance()
        {
            return new AddSBSafeStoneResult();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            Json_root.Add("type", this.type);

            Json_root.Add("addCnt", this.addCnt);

            Json_root.Add("currentCnt", this.currentCnt);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject jsonObj = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)jsonObj;
            if (jsonObj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // type is read first. A missing type returns false with addCnt and currentCnt still
            // holding their previous values.
            if (false == Json_root.TryGetValue("type", out this.type))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("addCnt", out this.addCnt))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("currentCnt", out this.currentCnt))
            {
                return false;
            }

            return true;
        }
    }
}
