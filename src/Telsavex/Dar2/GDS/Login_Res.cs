/*
 * Holds the server's answer to a login and converts it to and from JSON for the message layer. It
 * carries scalar values, nested message objects and lists, each of which has its own SaveJSON,
 * LoadJSON and Clear. SaveJSON writes every field under a fixed key in a fixed order, and LoadJSON
 * reads them back in the same order. Scalar keys are mandatory when loading. Nested objects and
 * arrays may be absent. Loaded array elements are appended to the existing lists, so an instance
 * that is being reused must be cleared before it is loaded again.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;
using UnityEngine.Scripting;

namespace Telsavex.Dar2.GDS
{

    public class Login_Res : IDarMsg
    {

        /// <summary>
        /// Serialized as a JSON number after widening to Int64. On load it is a required key.
        /// </summary>
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// Written as a decimal string rather than a JSON number, so uid 42 becomes "42". The other
        /// 64-bit fields below (times, maxMoney, deposits, bonuses, diaJackpotTotalBet) are written
        /// the same way.
        /// </summary>
        public long uid;
        /// <summary>
        /// Nested objects are built by field initializers and are never replaced afterwards. Clear
        /// empties them in place, LoadJSON fills them in place, and Init leaves them alone.
        /// </summary>
        public AccessTokenInfo tokenInfo = new AccessTokenInfo();
        public System.Int64 currentUTCTime;

        public System.Int64 currentServerTime;

        public Telsavex.Dar2.Odin.UserManager.GameUserMaster gameUserMaster = new Telsavex.Dar2.Odin.UserManager.GameUserMaster();
        public Telsavex.Dar2.Odin.UserManager.GameUserAssetInfo gameUserAssetInfo = new Telsavex.Dar2.Odin.UserManager.GameUserAssetInfo();
        public Telsavex.Dar2.Odin.UserManager.ItemInfoListResult itemResults = new Telsavex.Dar2.Odin.UserManager.ItemInfoListResult();
        public SlotJackpotSubInfoList jackpotInfoList = new SlotJackpotSubInfoList();

        public float levelBoomPlier;
        public float vipBoomPlier;

        public Telsavex.Dar2.SlotMachine.ProductMasterInfoList productList = new Telsavex.Dar2.SlotMachine.ProductMasterInfoList();
        public AlertInfo alert = new AlertInfo();
        public int purchaseCount;
        /// <summary>
        /// LoadJSON appends to this list and never clears it first.
        /// </summary>
        public List<_LevelMaxBetPair> levelMaxBetInfo = new List<_LevelMaxBetPair>();
        public System.Int64 maxMoney;
        public int minVIPTierPoint;
        public int maxVIPTierPoint;

        public long nextLevelupBonus;
        public long nextLevelupBonusUseLevelBoom;

        public System.Int64 piggyNowDeposit;
        public System.Int64 piggyMaxDeposit;
        public System.Int32 piggyTier;
        public float piggySaveRate;

        public List<Telsavex.Dar2.SlotMachine.LoungeEnterInfo> loungeEnterInfo = new List<Telsavex.Dar2.SlotMachine.LoungeEnterInfo>();
        public int loungePointSpinCount;
        public System.Int64 loungePaybackDeposit;

        public Telsavex.Dar2.SlotMachine._DealInfo dealInfo = new Telsavex.Dar2.SlotMachine._DealInfo();

        public NewSlotInfo newSlotInfo = new NewSlotInfo();

        public List<SeasonInfo> seasons = new List<SeasonInfo>();
        public Telsavex.Dar2.SlotMachine._DealInfo secretDeal = new Telsavex.Dar2.SlotMachine._DealInfo();

        public LoungeJackpotInfo LJInfo = new LoungeJackpotInfo();

        public int loungePassConverted;
        public Int32 boosterRewardDays;

        public List<AdminMessage> adminMessages = new List<AdminMessage>();
        public Int64 diaJackpotTotalBet;
        public List<string> closedLeagues = new List<string>();
        public UserShopType shopType;
        public bool bReceivedBirthday;  // 오늘 생일 유저 보상 받았는지 확인
        public bool bPstDailyFirstLogin;
        public bool bShowPinToTopPopup;
        public bool bShowMobilePopup;
        public bool bShowDicePopup;

        /// <summary>
        /// The field initializers have already created the nested objects and lists, so Init only
        /// has to set scalar defaults here.
        /// </summary>
        public Login_Res()
        {
            Init();
        }
        /// <summary>
        /// This static field is not readonly. GetMessageId returns whatever value it currently
        /// holds, so assigning it changes the id reported by every instance.
        /// </summary>
        public static uint msgid_ = 2025398663;
        public static string msgname_ = "GDS::Login_Res";
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public String GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Resets the scalars, the flags, shopType and closedLeagues. It does not touch the nested
        /// objects or the other lists, so it is a full reset only on a freshly built instance. Use
        /// Clear when reusing one.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
            currentUTCTime = 0;
            currentServerTime = 0;
            levelBoomPlier = 0;
            vipBoomPlier = 0;
            purchaseCount = 0;
            maxMoney = 0;
            minVIPTierPoint = 0;
            maxVIPTierPoint = 0;
            nextLevelupBonus = 0;
            nextLevelupBonusUseLevelBoom = 0;
            piggyNowDeposit = 0;
            piggyMaxDeposit = 0;
            piggyTier = 0;
            piggySaveRate = 0;
            loungePointSpinCount = 0;
            loungePaybackDeposit = 0;
            loungePassConverted = 0;
            boosterRewardDays = 0;
            diaJackpotTotalBet = 0;
            // closedLeagues is the only collection that Init empties. levelMaxBetInfo,
            // loungeEnterInfo, seasons and adminMessages keep their contents.
            closedLeagues.Clear();

            shopType = UserShopType.UST_REGULAR;
            bReceivedBirthday = false;  // 오늘 생일 유저 보상 받았는지 확인
            bPstDailyFirstLogin = false;
            bShowPinToTopPopup = false;
            bShowMobilePopup = false;
            bShowDicePopup = false;
        }
        /// <summary>
        /// Full reset: everything Init does, plus clearing every nested object and list in place.
        /// Call this before LoadJSON on a reused instance so that arrays are not appended twice.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
            tokenInfo.Clear();
            currentUTCTime = 0;
            currentServerTime = 0;
            gameUserMaster.Clear();
            gameUserAssetInfo.Clear();
            itemResults.Clear();
            jackpotInfoList.Clear();
            levelBoomPlier = 0;
            vipBoomPlier = 0;
            productList.Clear();
            alert.Clear();
            purchaseCount = 0;
            levelMaxBetInfo.Clear();
            maxMoney = 0;
            minVIPTierPoint = 0;
            maxVIPTierPoint = 0;
            nextLevelupBonus = 0;
            nextLevelupBonusUseLevelBoom = 0;
            piggyNowDeposit = 0;
            piggyMaxDeposit = 0;
            piggyTier = 0;
            piggySaveRate = 0;
            loungeEnterInfo.Clear();
            loungePointSpinCount = 0;
            loungePaybackDeposit = 0;
            dealInfo.Clear();

            newSlotInfo.Clear();

            seasons.Clear();
            secretDeal.Clear();
            LJInfo.Clear();

            loungePassConverted = 0;
            boosterRewardDays = 0;
            adminMessages.Clear();
            diaJackpotTotalBet = 0;
            closedLeagues.Clear();

            shopType = UserShopType.UST_REGULAR;
            bReceivedBirthday = false;  // 오늘 생일 유저 보상 받았는지 확인
            bPstDailyFirstLogin = false;
            bShowPinToTopPopup = false;
            bShowMobilePopup = false;
            bShowDicePopup = false;
        }

        /// <summary>
        /// Returns a new default instance, not a copy of this one's data.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new Login_Res();
        }

        /// <summary>
        /// Serializes into a fresh collection. If any nested SaveJSON fails, it returns "{}"
        /// instead of the partly built text.
        /// </summary>
        public override String ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            return SaveJSON(Json_root) ? Json_root.ToString() : "{}";
        }
        /// <summary>
        /// Stops at the first nested or element SaveJSON that returns false, leaving Json_root
        /// holding only the keys added before that point. For example, if alert fails, the root
        /// already has seqKey through productList but nothing after them.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            // Widening the uint to Int64 keeps values above 2147483647 positive. For example,
            // 4294967295 is written as 4294967295, not as -1.
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            Json_root.Add("uid", uid.ToString());
            JsonCollection tokenInfo_json = new JsonCollection();
            if (false == tokenInfo.SaveJSON(tokenInfo_json)) return false;
            Json_root.Add("tokenInfo", tokenInfo_json);
            Json_root.Add("currentUTCTime", currentUTCTime.ToString());
            Json_root.Add("currentServerTime", currentServerTime.ToString());
            JsonCollection gameUserMaster_json = new JsonCollection();
            if (false == gameUserMaster.SaveJSON(gameUserMaster_json)) return false;
            Json_root.Add("gameUserMaster", gameUserMaster_json);
            JsonCollection gameUserAssetInfo_json = new JsonCollection();
            if (false == gameUserAssetInfo.SaveJSON(gameUserAssetInfo_json)) return false;
            Json_root.Add("gameUserAssetInfo", gameUserAssetInfo_json);
            JsonCollection itemResults_json = new JsonCollection();
            if (false == itemResults.SaveJSON(itemResults_json)) return false;
            Json_root.Add("itemResults", itemResults_json);
            JsonCollection jackpotInfoList_json = new JsonCollection();
            if (false == jackpotInfoList.SaveJSON(jackpotInfoList_json)) return false;
            Json_root.Add("jackpotInfoList", jackpotInfoList_json);
            Json_root.Add("levelBoomPlier", levelBoomPlier);
            Json_root.Add("vipBoomPlier", vipBoomPlier);
            JsonCollection productList_json = new JsonCollection();
            if (false == productList.SaveJSON(productList_json)) return false;
            Json_root.Add("productList", productList_json);
            JsonCollection alert_json = new JsonCollection();
            if (false == alert.SaveJSON(alert_json)) return false;
            Json_root.Add("alert", alert_json);
            Json_root.Add("purchaseCount", purchaseCount);
            // Each element is written into its own collection and appended to the array. An empty
            // list still produces the key with an empty array.
            JsonArray levelMaxBetInfo_json = new JsonArray();
            for (int i = 0; i < levelMaxBetInfo.Count; i++)
            {
                JsonCollection levelMaxBetInfo_element = new JsonCollection();
                if (false == levelMaxBetInfo[i].SaveJSON(levelMaxBetInfo_element)) return false;
                levelMaxBetInfo_json.Add(levelMaxBetInfo_element);
            }
            Json_root.Add("levelMaxBetInfo", levelMaxBetInfo_json);
            Json_root.Add("maxMoney", maxMoney.ToString());
            Json_root.Add("minVIPTierPoint", minVIPTierPoint);
            Json_root.Add("maxVIPTierPoint", maxVIPTierPoint);
            Json_root.Add("nextLevelupBonus", nextLevelupBonus.ToString());
            Json_root.Add("nextLevelupBonusUseLevelBoom", nextLevelupBonusUseLevelBoom.ToString());
            Json_root.Add("piggyNowDeposit", piggyNowDeposit.ToString());
            Json_root.Add("piggyMaxDeposit", piggyMaxDeposit.ToString());
            Json_root.Add("piggyTier", piggyTier);
            Json_root.Add("piggySaveRate", piggySaveRate);
            JsonArray loungeEnterInfo_json = new JsonArray();
            for (int i = 0; i < loungeEnterInfo.Count; i++)
            {
                JsonCollection loungeEnterInfo_element = new JsonCollection();
                if (false == loungeEnterInfo[i].SaveJSON(loungeEnterInfo_element)) return false;
                loungeEnterInfo_json.Add(loungeEnterInfo_element);
            }
            Json_root.Add("loungeEnterInfo", loungeEnterInfo_json);
            Json_root.Add("loungePointSpinCount", loungePointSpinCount);
            Json_root.Add("loungePaybackDeposit", loungePaybackDeposit.ToString());
            JsonCollection dealInfo_json = new JsonCollection();
            if (false == dealInfo.SaveJSON(dealInfo_json)) return false;
            Json_root.Add("dealInfo", dealInfo_json);
            JsonCollection newSlotInfo_json = new JsonCollection();
            if (false == newSlotInfo.SaveJSON(newSlotInfo_json)) return false;
            Json_root.Add("newSlotInfo", newSlotInfo_json);
            JsonArray seasons_json = new JsonArray();
            for (int i = 0; i < seasons.Count; i++)
            {
                JsonCollection seasons_element = new JsonCollection();
                if (false == seasons[i].SaveJSON(seasons_element)) return false;
                seasons_json.Add(seasons_element);
            }
            Json_root.Add("seasons", seasons_json);
            JsonCollection secretDeal_json = new JsonCollection();
            if (false == secretDeal.SaveJSON(secretDeal_json)) return false;
            Json_root.Add("secretDeal", secretDeal_json);
            JsonCollection LJInfo_json = new JsonCollection();
            if (false == LJInfo.SaveJSON(LJInfo_json)) return false;
            Json_root.Add("LJInfo", LJInfo_json);
            Json_root.Add("loungePassConverted", loungePassConverted);
            Json_root.Add("boosterRewardDays", boosterRewardDays);
            JsonArray adminMessages_json = new JsonArray();
            for (int i = 0; i < adminMessages.Count; ++i)
            {
                JsonCollection adminMessages_element = new JsonCollection();
                if (false == adminMessages[i].SaveJSON(adminMessages_element)) return false;
                adminMessages_json.Add(adminMessages_element);
            }
            Json_root.Add("adminMessages", adminMessages_json);
            Json_root.Add("diaJackpotTotalBet", diaJackpotTotalBet.ToString());

            // League entries are plain strings, so they go into the array directly without a
            // per-element collection.
            JsonArray closedLaegueJson = new JsonArray();
            for( int i = 0; i < closedLeagues.Count; ++i )
            {
                closedLaegueJson.Add( closedLeagues[i] );
            }
            Json_root.Add( "closedLeagues", closedLaegueJson );

            // The enum is written as its underlying integer and is read back the same way in
            // LoadJSON.
            Json_root.Add("shopType", (int)shopType);
            Json_root.Add("bReceivedBirthday", bReceivedBirthday);  // 오늘 생일 유저 보상 받았는지 확인
            Json_root.Add("bPstDailyFirstLogin", bPstDailyFirstLogin);
            Json_root.Add("bShowPinToTopPopup", bShowPinToTopPopup);
            Json_root.Add("bShowMobilePopup", bShowMobilePopup);
            Json_root.Add("bShowDicePopup", bShowDicePopup);
            return true;
        }
        /// <summary>
        /// Parses the text and delegates to the collection overload. It returns false when the
        /// parser yields null.
        /// </summary>
        public bool LoadJSON(String strJsonFormat)
        {
            JsonObject root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)root;
            if (null == root) return false;
            return LoadJSON(Json_root);
        }
        /// <summary>
        /// Reads keys in the same order SaveJSON writes them. If it returns false partway through,
        /// the fields read before the failure have already been overwritten and the later ones keep
        /// their old values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Every scalar key is required. A key that is missing or unreadable, so that
            // TryGetValue returns false, aborts the whole load.
            if (false == Json_root.TryGetValue("seqKey", out seqKey)) return false;
            if (false == Json_root.TryGetValue("errorcode", out errorcode)) return false;
            if (false == Json_root.TryGetValue("uid", out uid)) return false;
            // Nested objects are optional. A missing key leaves the existing object untouched, but
            // a key that is present and fails its own LoadJSON aborts the load.
            if (Json_root["tokenInfo"] != null)
            {
                JsonCollection tokenInfo_json = (JsonCollection)Json_root["tokenInfo"];
                if (false == tokenInfo.LoadJSON(tokenInfo_json)) return false;
            }
            if (false == Json_root.TryGetValue("currentUTCTime", out currentUTCTime)) return false;
            if (false == Json_root.TryGetValue("currentServerTime", out currentServerTime)) return false;
            if (Json_root["gameUserMaster"] != null)
            {
                JsonCollection gameUserMaster_json = (JsonCollection)Json_root["gameUserMaster"];
                if (false == gameUserMaster.LoadJSON(gameUserMaster_json)) return false;
            }
            if (Json_root["gameUserAssetInfo"] != null)
            {
                JsonCollection gameUserAssetInfo_json = (JsonCollection)Json_root["gameUserAssetInfo"];
                if (false == gameUserAssetInfo.LoadJSON(gameUserAssetInfo_json)) return false;
            }
            if (Json_root["itemResults"] != null)
            {
                JsonCollection itemResults_json = (JsonCollection)Json_root["itemResults"];
                if (false == itemResults.LoadJSON(itemResults_json)) return false;
            }
            if (Json_root["jackpotInfoList"] != null)
            {
                JsonCollection jackpotInfoList_json = (JsonCollection)Json_root["jackpotInfoList"];
                if (false == jackpotInfoList.LoadJSON(jackpotInfoList_json)) return false;
            }
            if (false == Json_root.TryGetValue("levelBoomPlier", out levelBoomPlier)) return false;
            if (false == Json_root.TryGetValue("vipBoomPlier", out vipBoomPlier)) return false;
            if (Json_root["productList"] != null)
            {
                JsonCollection productList_json = (JsonCollection)Json_root["productList"];
                if (false == productList.LoadJSON(productList_json)) return false;
            }
            if (Json_root["alert"] != null)
            {
                JsonCollection alert_json = (JsonCollection)Json_root["alert"];
                if (false == alert.LoadJSON(alert_json)) return false;
            }
            if (false == Json_root.TryGetValue("purchaseCount", out purchaseCount)) return false;
            // Arrays are optional, and getArray returning null skips them. Elements are appended,
            // so a list already holding 2 entries that loads an array of 3 ends with 5 entries
            // unless Clear ran first.
            JsonArray levelMaxBetInfo_json = Json_root.getArray("levelMaxBetInfo");
            if (null != levelMaxBetInfo_json)
            {
                for (int levelMaxBetInfo_json_Index = 0, levelMaxBetInfo_json_Length = levelMaxBetInfo_json.Count; levelMaxBetInfo_json_Index < levelMaxBetInfo_json_Length; ++levelMaxBetInfo_json_Index)
                {
                    _LevelMaxBetPair levelMaxBetInfo_element = new _LevelMaxBetPair();
                    // Each element is cast to a collection and loaded into a new object. If one
                    // element fails, the load stops, and the elements before it remain in the
                    // list.
                    if (false == levelMaxBetInfo_element.LoadJSON((JsonCollection)levelMaxBetInfo_json[levelMaxBetInfo_json_Index])) return false;
                    levelMaxBetInfo.Add(levelMaxBetInfo_element);
                }
            }
            if (false == Json_root.TryGetValue("maxMoney", out maxMoney)) return false;
            if (false == Json_root.TryGetValue("minVIPTierPoint", out minVIPTierPoint)) return false;
            if (false == Json_root.TryGetValue("maxVIPTierPoint", out maxVIPTierPoint)) return false;
            if (false == Json_root.TryGetValue("nextLevelupBonus", out nextLevelupBonus)) return false;
            if (false == Json_root.TryGetValue("nextLevelupBonusUseLevelBoom", out nextLevelupBonusUseLevelBoom)) return false;
            if (false == Json_root.TryGetValue("piggyNowDeposit", out piggyNowDeposit)) return false;
            if (false == Json_root.TryGetValue("piggyMaxDeposit", out piggyMaxDeposit)) return false;
            if (false == Json_root.TryGetValue("piggyTier", out piggyTier)) return false;
            if (false == Json_root.TryGetValue("piggySaveRate", out piggySaveRate)) return false;
            JsonArray loungeEnterInfo_json = Json_root.getArray("loungeEnterInfo");
            if (null != loungeEnterInfo_json)
            {
                for (int loungeEnterInfo_json_Index = 0, loungeEnterInfo_json_Length = loungeEnterInfo_json.Count; loungeEnterInfo_json_Index < loungeEnterInfo_json_Length; ++loungeEnterInfo_json_Index)
                {
                    LoungeEnterInfo loungeEnterInfo_element = new LoungeEnterInfo();
                    if (false == loungeEnterInfo_element.LoadJSON((JsonCollection)loungeEnterInfo_json[loungeEnterInfo_json_Index])) return false;
                    loungeEnterInfo.Add(loungeEnterInfo_element);
                }
            }
            if (false == Json_root.TryGetValue("loungePointSpinCount", out loungePointSpinCount)) return false;
            if (false == Json_root.TryGetValue("loungePaybackDeposit", out loungePaybackDeposit)) return false;
            if (Json_root["dealInfo"] != null)
            {
                JsonCollection dealInfo_json = (JsonCollection)Json_root["dealInfo"];
                if (false == dealInfo.LoadJSON(dealInfo_json)) return false;
            }
            if (Json_root["newSlotInfo"] != null)
            {
                JsonCollection newSlotInfo_json = (JsonCollection)Json_root["newSlotInfo"];
                if (false == newSlotInfo.LoadJSON(newSlotInfo_json)) return false;
            }
            JsonArray seasons_json = Json_root.getArray("seasons");
            if (null != seasons_json)
            {
                for (int seasons_json_Index = 0, seasons_json_Length = seasons_json.Count; seasons_json_Index < seasons_json_Length; ++seasons_json_Index)
                {
                    SeasonInfo seasons_element = new SeasonInfo();
                    if (false == seasons_element.LoadJSON((JsonCollection)seasons_json[seasons_json_Index])) return false;
                    seasons.Add(seasons_element);
                }
            }
            if (Json_root["secretDeal"] != null)
            {
                JsonCollection secretDeal_json = (JsonCollection)Json_root["secretDeal"];
                if (false == secretDeal.LoadJSON(secretDeal_json)) return false;
            }
            if (Json_root["LJInfo"] != null)
            {
                JsonCollection LJInfo_json = (JsonCollection)Json_root["LJInfo"];
                if (false == LJInfo.LoadJSON(LJInfo_json)) return false;
            }
            if (false == Json_root.TryGetValue("loungePassConverted", out loungePassConverted)) return false;
            if (false == Json_root.TryGetValue("boosterRewardDays", out boosterRewardDays)) return false;
            JsonArray adminMessages_json = Json_root.getArray("adminMessages");
            if (null != adminMessages_json)
            {
                for (int i = 0, Length = adminMessages_json.Count; i < Length; ++i)
                {
                    AdminMessage admin = new AdminMessage();
                    if (false == admin.LoadJSON((JsonCollection)adminMessages_json[i])) return false;
                    adminMessages.Add( admin );
                }
            }
            if (false == Json_root.TryGetValue("diaJackpotTotalBet", out diaJackpotTotalBet)) return false;

            // Two guards apply here. The key must be present and it must also resolve to an array.
            // Each entry is then read as a string with as_String.
            if (null != Json_root["closedLeagues"])
            {
                JsonArray closedLeaguesArray = Json_root.getArray("closedLeagues");
                if( null != closedLeaguesArray )
                {
                    for( int i = 0; i < closedLeaguesArray.Count; ++i )
                    {
                        closedLeagues.Add(closedLeaguesArray[i].as_String());
                    }
                }
            }

            // The value is read as an int and cast straight to UserShopType, so the stored number
            // carries over unchanged.
            int shopTypeInt = 0;
            if (false == Json_root.TryGetValue("shopType", out shopTypeInt)) return false;
            shopType = (UserShopType)shopTypeInt;
            // The trailing flags are required too. A payload that lacks only bShowDicePopup still
            // returns false after every other field has been loaded.
            if (false == Json_root.TryGetValue("bReceivedBirthday", out bReceivedBirthday)) return false;     // 오늘 생일 유저 보상 받았는지 확인
            if (false == Json_root.TryGetValue("bPstDailyFirstLogin", out bPstDailyFirstLogin)) return false;
            if (false == Json_root.TryGetValue("bShowPinToTopPopup", out bShowPinToTopPopup)) return false;
            if (false == Json_root.TryGetValue("bShowMobilePopup", out bShowMobilePopup)) return false;
            if (false == Json_root.TryGetValue("bShowDicePopup", out bShowDicePopup)) return false;
            // Reached only when every required key has been read and every nested object and
            // element present has loaded successfully.
            return true;
        }
    }
}
