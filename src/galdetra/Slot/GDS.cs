/*
 * Keeps the slot lobby's state: timed and secret deals, owned items and boosters, per-level bet
 * limits, banner and slot listings, daily and first missions, login preferences and season display
 * flags. Server objects come in through the import and set methods, which either copy fields into
 * local types such as DealInfo and ItemInfo or keep the given server list or object as is. The
 * getters compare stored timestamps against TimeUtil.getServerTimeStamp(), so deal kinds,
 * remaining seconds and season flags change on their own as server time passes. Booster entries
 * are removed only when checkBoosterExpired or checkLoungeExpired runs, and these raise one-shot
 * alert flags that checkBoosterExpiredAlert reads and clears. importBetInfo should run before the
 * bet-limit lookups, which rely on its ascending sort by level.
 */
using UnityEngine;
using System.Collections.Generic;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2;
using Telsavex.Dar2.SlotMachine;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.Odin.UserManager;
namespace galdetra.Slot
{
    /// <summary>
    /// Holds one deal offer as imported from the server: its kind, expiry and products, plus the
    /// product ids already sold out. The six timed kinds read as NONE through getDealKind once
    /// expireDate has passed.
    /// </summary>
    public class DealInfo
    {
        /// <summary>
        /// Server timestamp compared directly with TimeUtil.getServerTimeStamp() in remainSec, so
        /// both must use the same unit.
        /// </summary>
        public long expireDate;

        /// <summary>
        /// Raw kind as last imported. Read it through getDealKind when expiry matters. The flash
        /// checks and SecretDealInfo.getSecretProduct compare this raw value directly.
        /// </summary>
        protected Telsavex.Dar2.SlotMachine.DealGroupKind kind;
        public int progress = 0;
        public ProductMasterInfoList dealProducts;
        public long regDate;
        /// <summary>
        /// Null and empty mean different things here: isProductSoldOut treats a null list as every
        /// product sold out, while an empty list means none are.
        /// </summary>
        public List<string> soldoutPrdId;
        public DealInfo()
        {

        }
        /// <summary>
        /// Always builds a plain DealInfo through copyFrom, even when called on a SecretDealInfo,
        /// so the result has no secret-deal accessors.
        /// </summary>
        public DealInfo clone()
        {
            DealInfo newInfo = new DealInfo();
            newInfo.copyFrom(this);
            return newInfo;
        }
        public void copyFrom(DealInfo dealinfo)
        {
            this.expireDate = dealinfo.expireDate;
            // This copies getDealKind(), not the raw kind, so cloning an expired timed deal yields
            // NONE. soldoutPrdId is copied into a new list and dealProducts is shared by reference.
            this.kind = dealinfo.getDealKind();
            this.soldoutPrdId = dealinfo.soldoutPrdId == null ? null : new List<string>(dealinfo.soldoutPrdId);
            this.progress = dealinfo.progress;
            this.dealProducts = dealinfo.dealProducts;
            this.regDate = dealinfo.regDate;
        }
        /// <summary>
        /// Uses the effective kind from getDealKind and accepts numeric kind values 1 through 99.
        /// An expired timed deal is therefore judged by the value of NONE and not by its own kind.
        /// </summary>
        public bool isDealShopBtn()
        {
            int kindType = (int)this.getDealKind();
            if (kindType > 0 && kindType < 100)
                return true;
            return false;
        }

        /// <summary>
        /// flash1 딜 인가.
        /// </summary>
        /// <returns>如果为true则代表是的</returns>
        public bool isFlash1Deal()
        {
            // Compares the raw kind, so unlike isDealShopBtn the answer does not change when the
            // deal expires.
            if (this.kind == DealGroupKind.FIRST_DEAL_1_FLASH1 || this.kind == DealGroupKind.FIRST_DEAL_2_FLASH1 || this.kind == DealGroupKind.FIRST_DEAL_3_FLASH1)
                return true;
            return false;
        }
        /// <summary>
        /// Same rule as isFlash1Deal, for the three FLASH2 kinds.
        /// </summary>
        public bool isFlash2Deal()
        {
            if (this.kind == DealGroupKind.FIRST_DEAL_1_FLASH2 || this.kind == DealGroupKind.FIRST_DEAL_2_FLASH2 || this.kind == DealGroupKind.FIRST_DEAL_3_FLASH2)
                return true;
            return false;
        }
        /// <summary>
        /// Returns NONE for the six timed kinds (DEAL, REDEAL, REENGAGE_DEAL, FIRST_DEAL_1 to 3)
        /// once remainSec reaches 0, and the raw kind otherwise. HomeModel.importDealInfo routes
        /// the same six kinds, so both lists must be changed together.
        /// </summary>
        public Telsavex.Dar2.SlotMachine.DealGroupKind getDealKind()
        {
            // 상품을 구매했을때 시간이 지났을 때만 none처리 해야 한다.
            if (this.kind == DealGroupKind.DEAL
                || this.kind == DealGroupKind.REDEAL
				|| this.kind == DealGroupKind.REENGAGE_DEAL
				|| this.kind == DealGroupKind.FIRST_DEAL_1
				|| this.kind == DealGroupKind.FIRST_DEAL_2
				|| this.kind == DealGroupKind.FIRST_DEAL_3
                )
            {
                // remainSec is never negative, so this branch is the zero case. It is reached both
                // at and after expiry: with expireDate 1000, server time 1000 gives 0 and the kind
                // becomes NONE.
                if (remainSec <= 0)
                    return DealGroupKind.NONE;
                else
                    return this.kind;
            }

            return this.kind;
        }
        /// <summary>
        /// Rejects a deal whose expireUTCTime is already before server time, returning false and
        /// leaving every field unchanged. A deal that expires exactly now is accepted. The
        /// HomeModel callers create or clear the target first, so a rejected deal leaves an empty
        /// one in place.
        /// </summary>
        public bool importDeal(_DealInfo d)
        {
            if( d.expireUTCTime < TimeUtil.getServerTimeStamp())
            {
                return false;
            }
            this.expireDate = d.expireUTCTime;
            this.kind = d.kind;
            this.progress = d.progress;
            this.dealProducts = d.dealProducts;
            this.regDate = d.regDate;
            // soldoutIds is assigned directly here, whereas copyFrom builds a new list.
            soldoutPrdId = d.soldoutIds;
            return true;
        }
        /// <summary>
        /// Seconds left until expireDate, clamped at 0. With expireDate 1000, server time 940 gives
        /// 60 and 1200 gives 0. The difference is cast to int.
        /// </summary>
        public int remainSec
        {
            get
            {
                long now_time = TimeUtil.getServerTimeStamp();

                if (now_time > this.expireDate)
                    return 0;
                else
                    return (int)(this.expireDate - now_time);
            }
        }
        /// <summary>
        /// Returns null when there are no products or i is at or past the end. isProductSoldOut
        /// relies on that null.
        /// </summary>
        public ProductMasterInfo getProduct(int i)
        {
            if (dealProducts != null && dealProducts.infoList.Count > i )
                return dealProducts.infoList[i];
            else
                return null;
        }
        /// <summary>
        /// Returns 0 when no product list has been imported, so loops over products simply do not
        /// run.
        /// </summary>
        public int getProductCount()
        {
            if (dealProducts != null)
                return dealProducts.infoList.Count;
            return 0;
        }
        /// <summary>
        /// Resets to an empty NONE deal with a null sold-out list. HomeModel calls this before
        /// re-importing the secret deal, so a rejected import leaves nothing from the previous
        /// offer.
        /// </summary>
        public void clear()
        {
            this.kind = DealGroupKind.NONE;
            this.expireDate = 0;
            progress = 0;
            dealProducts = null;
            this.regDate = 0;
            this.soldoutPrdId = null;
        }
        /// <summary>
        /// Returns true when there is no sold-out list or no product at index i, so missing data
        /// counts as unavailable. Otherwise it checks the product's id against the list. Example:
        /// with list {"a"} and products a then b, index 0 gives true and index 1 gives false.
        /// </summary>
        public bool isProductSoldOut(int i)
        {
            if (this.soldoutPrdId == null)
            {
                return true;
            }
                

            ProductMasterInfo pInfo = getProduct(i);
            if (pInfo != null)
            {
                return this.soldoutPrdId.Contains(pInfo.productId);
            }

            return true;
        }
        /// <summary>
        /// Creates the list on first use. That switches isProductSoldOut from treating every
        /// product as sold out to checking only the listed ids. Ids are appended without a
        /// duplicate check, and Contains still answers correctly with duplicates.
        /// </summary>
        public void addSoldOut(string productId)
        {
            if (this.soldoutPrdId == null)
            {
                this.soldoutPrdId = new List<string>();
            }

            this.soldoutPrdId.Add(productId);
        }
    }

    /// <summary>
    /// Deal whose accessors answer only for the SECRET_DEAL kind, or only for an unexpired offer
    /// with stock left.
    /// </summary>
    public class SecretDealInfo : DealInfo
    {
        public SecretDealInfo()
            : base()
        {
        }
        /// <summary>
        /// Returns null unless the raw kind is SECRET_DEAL. Expiry is not checked here;
        /// isSecretDealOfferValid covers that.
        /// </summary>
        public ProductMasterInfo getSecretProduct(int i)
        {
            if (this.kind != DealGroupKind.SECRET_DEAL)
                return null;
                return getProduct(i);
        }


        /// <summary>
        /// True only while time remains and at least one product is not sold out. An offer with no
        /// products gives false, and so does a null sold-out list, because isProductSoldOut then
        /// counts every index as sold out.
        /// </summary>
        public bool isSecretDealOfferValid()
        {
            if(remainSec <= 0)
                return false;

            for (int i = 0, max = getProductCount(); i < max; i++)
            {
                if (!isProductSoldOut(i))
                    return true;
            }

            return false;
        }




    }

    /// <summary>
    /// Local copy of an owned item or booster. HomeModel keys these by itemId in itemInfoList, and
    /// the static ids below name the boosters it checks for expiry.
    /// </summary>
    public class ItemInfo
    {
        public long itemUniqueNo;
        public string itemId;
        public string type;
        public long totCnt;
        public long curCnt;
        public long expireDate;
        public string extraInfo;
        public string payCode;


        public ItemInfo()
        { }

        /// <summary>
        /// Overwrites all eight fields from the server item, so a refresh through
        /// HomeModel.collectItemInfo replaces counts and expiry together.
        /// </summary>
        public void importItem(Telsavex.Dar2.Odin.UserManager.ItemInfo i)
        {
            this.itemUniqueNo = i.itemUniqueNo;
            this.itemId = i.itemId;
            this.type = i.type;
            this.totCnt = i.totCnt;
            this.curCnt = i.curCnt;
            this.expireDate = i.expireDate;
            this.extraInfo = i.extraInfo;
            this.payCode = i.payCode;
        }
        /// <summary>
        /// Same clamp as DealInfo.remainSec: 0 at or after expireDate, otherwise the difference
        /// cast to int.
        /// </summary>
        public int remainSec
        {
            get
            {
                long now_time = TimeUtil.getServerTimeStamp();

                if (now_time > this.expireDate)
                    return 0;
                else
                    return (int)(this.expireDate - now_time);
            }
        }


        /// <summary>
        /// HomeModel looks items up by these ids. SPEEDBOOM, TOSSBOOM and LEVELBOOM are checked by
        /// checkBoosterExpired, and LOUNGEBOOM by checkLoungeExpired and isUsingLoungePass.
        /// </summary>
        public static string SPEEDBOOM = "i_speed_boom";
        public static string TOSSBOOM = "i_toss_boom";
        public static string LEVELBOOM = "i_level_boom";
        public static string LOUNGEBOOM = "i_lounge_boom";

    }
    /// <summary>
    /// Lobby state container. dealNowInfo and dealShopInfo are replaced with new instances on
    /// import, so code that kept an earlier reference keeps the old data. secretDeal stays the same
    /// object and is cleared and refilled.
    /// </summary>
    public class HomeModel : IJMData
    {
        public int nGiftRemain = 0;
        public int todayRecivedGift = 0;
        public long rewardInvite = 0;
        public int inviteCount = 0;

        public NewSlotInfo newSlotInfo = null;
        public int loungePassConverted = 0;
        public int boosterRewardDays;

        /// <summary>
        /// One-shot expiry flags. checkBoosterExpired and checkLoungeExpired set them, and
        /// checkBoosterExpiredAlert clears them.
        /// </summary>
        public AlertInfo alert = new AlertInfo();
        public List<Telsavex.Dar2.GDS.SlotGameInfo> gameInfoList = new List<Telsavex.Dar2.GDS.SlotGameInfo>();
        public List<SlotLobbyOption> slotLobbyOptionList = new List<SlotLobbyOption>();
        public List<HomeBannerOption> homeBannerList = new List<HomeBannerOption>();
        public List<ItemInfo> itemInfoList = new List<ItemInfo>();


        /// <summary>
        /// Rows pairing a level with a max total bet, kept sorted ascending by level by
        /// importBetInfo. getMaxBetByLevel and getMinLevelForBet both depend on that order.
        /// </summary>
        public List<_LevelMaxBetPair> levelMaxBetInfo = new List<_LevelMaxBetPair>();
        public List<UserInboxMessageInfo> giftBox = new List<UserInboxMessageInfo>();
        public DealInfo dealNowInfo = new DealInfo();
        public DealInfo dealShopInfo = new DealInfo();
        public SecretDealInfo secretDeal = new SecretDealInfo();
        public DMissionInfo dailyMission = new DMissionInfo();
        public FMissionInfo firstMission = new FMissionInfo();
        public RewardVideoInfo rewardVideoInfo = new RewardVideoInfo();

        public LJInfo ljInfo = new LJInfo();
        public LeagueInfo leagueInfo = new LeagueInfo();

        #region init
        public HomeModel()
        {
        }

        /// <summary>
        /// Passing null for either mission makes its isValid false, which in turn makes
        /// isFirstMission false for the first mission.
        /// </summary>
        public void setMission(FirstMissionInfo fmission, DailyMissionInfo dmission)
        {
            firstMission.mission = fmission;
            dailyMission.mission = dmission;
        }
        /// <summary>
        /// True while a first mission is set and its end time has not passed. A remaining time of
        /// exactly 0 still counts, because only a negative getRemainSec ends it.
        /// </summary>
        public bool isFirstMission()
        {
            if (this.firstMission.isValid() == false)
                return false;

            if (this.firstMission.getRemainSec() < 0)
                return false;

            return true;
        }
        #endregion
        /// <summary>
        /// Keeps the caller's list itself and sorts it in place, ascending by level, so the caller
        /// sees the new order too. List.Sort is not stable, so rows that share a level may come out
        /// in any order.
        /// </summary>
        public void importBetInfo(List<_LevelMaxBetPair> _levelMaxBetInfo)
        {
            this.levelMaxBetInfo = _levelMaxBetInfo;
            this.levelMaxBetInfo.Sort((_LevelMaxBetPair a, _LevelMaxBetPair b) => { return a.level.CompareTo(b.level); });
        }
        /// <summary>
        /// The result of importDeal is dropped. An already expired input leaves secretDeal cleared.
        /// </summary>
        public void importSecretDeal(_DealInfo _secretDealInfo)
        {
            secretDeal.clear();
            secretDeal.importDeal(_secretDealInfo);
        }
        /// <summary>
        /// Always installs a new object. A rejected import leaves an empty shop deal, and the
        /// result is not reported.
        /// </summary>
        public void importDealShop(_DealInfo _dealInfo)
        {
            dealShopInfo = new DealInfo();
            dealShopInfo.importDeal(_dealInfo);
        }
        public void importLoungeJackpot(LoungeJackpotInfo info)
        {
            ljInfo.importFrom(info);
        }

        /// <summary>
        /// Routes a server deal by kind and returns whether it was accepted, meaning not already
        /// expired. SECRET_DEAL fills secretDeal and dealNowInfo as two separate imports of the
        /// same input. Any kind outside the six timed ones and SECRET_DEAL fills only dealNowInfo.
        /// </summary>
        public bool importDealInfo(_DealInfo _dealInfo)
        {
            if (_dealInfo.kind == DealGroupKind.DEAL
                || _dealInfo.kind == DealGroupKind.REDEAL
                || _dealInfo.kind == DealGroupKind.REENGAGE_DEAL
				|| _dealInfo.kind == DealGroupKind.FIRST_DEAL_1
				|| _dealInfo.kind == DealGroupKind.FIRST_DEAL_2
				|| _dealInfo.kind == DealGroupKind.FIRST_DEAL_3
                )
            {
                // Timed deal kinds fill both the shop deal and the current deal. The current deal
                // is a clone, so it gets its own copy of the sold-out list.
                this.dealShopInfo = new DealInfo();
                bool result = this.dealShopInfo.importDeal(_dealInfo);
                // The clone is taken even when the import was rejected, so dealNowInfo then copies
                // an empty deal.
                this.dealNowInfo = dealShopInfo.clone();
                return result;
            }
            else if (_dealInfo.kind == DealGroupKind.SECRET_DEAL)
            {
                this.secretDeal.clear();
                this.secretDeal.importDeal(_dealInfo);

                this.dealNowInfo = new DealInfo();
                return this.dealNowInfo.importDeal(_dealInfo);
            }

            this.dealNowInfo = new DealInfo();
            return this.dealNowInfo.importDeal(_dealInfo);
        }
        /// <summary>
        /// Stores the given list itself. getSlotListItemInfo reads it on every call, so later
        /// changes to that list show up there.
        /// </summary>
        public void importHomeBannerInfo(List<HomeBannerOption> _homeBannerInfo)
        {
            this.homeBannerList = _homeBannerInfo;
        }

        /// <summary>
        /// Replaces the whole item list, so local entries missing from svrItemList are dropped.
        /// collectItemInfo merges instead.
        /// </summary>
        public void importItemInfo(List<Telsavex.Dar2.Odin.UserManager.ItemInfo> svrItemList)
        {
            itemInfoList.Clear();
            for (int i = 0; i < svrItemList.Count; i++)
            {
                ItemInfo itemInfo = new ItemInfo();
                itemInfo.importItem(svrItemList[i]);
                itemInfoList.Add(itemInfo);
            }
        }

        /// <summary>
        /// Merges server items by itemId. The first local entry with the same id is overwritten,
        /// otherwise a new entry is appended. Local items absent from svrItemList are kept.
        /// </summary>
        public void collectItemInfo(List<Telsavex.Dar2.Odin.UserManager.ItemInfo> svrItemList)
        {
            for (int i = 0; i < svrItemList.Count; i++)
            {
                ItemInfo itemInfo = getItemInfo(svrItemList[i].itemId);
                if (itemInfo != null)
                {
                    itemInfo.importItem(svrItemList[i]);
                }
                else
                {
                    itemInfo = new ItemInfo();
                    itemInfo.importItem(svrItemList[i]);
                    itemInfoList.Add(itemInfo);
                }
            }
        }

        /// <summary>
        /// Linear search that returns the first entry with a matching id, or null.
        /// </summary>
        public ItemInfo getItemInfo(string itemId)
        {
            for (int i = 0; i < itemInfoList.Count; i++)
            {
                if (itemInfoList[i].itemId == itemId)
                {
                    return itemInfoList[i];
                }
            }

            return null;
        }

        /// <summary>
        /// For an existing entry only the expiry changes. A new entry gets itemId, type "T" and
        /// expireDate, with counts left at 0 and the other text fields null.
        /// </summary>
        public void updateTtypeItemInfo(string itemId, long expireDate)
        {
            ItemInfo ItemInfo = getItemInfo(itemId);
            if (ItemInfo != null)
            {
                ItemInfo.expireDate = expireDate;
            }
            else
            {
                ItemInfo = new ItemInfo();
                ItemInfo.itemId = itemId;
                ItemInfo.type = "T";
                ItemInfo.expireDate = expireDate;
                itemInfoList.Add(ItemInfo);
            }
        }

        /// <summary>
        /// Removes only the first matching entry and reports whether one was found.
        /// </summary>
        private bool removeItemInfo(string itemId)
        {
            for (int i = 0; i < itemInfoList.Count; i++)
            {
                if (itemInfoList[i].itemId == itemId)
                {
                    itemInfoList.RemoveAt(i);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A missing item returns 0, the same as an expired one, so callers cannot tell the two
        /// apart.
        /// </summary>
        public int getRemainSec(string itemId)
        {
            ItemInfo itemInfo = getItemInfo(itemId);
            if (itemInfo != null)
            {
                return itemInfo.remainSec;
            }

            return 0;
        }
        /// <summary>
        /// A VIP tier at or above JSDefine.UNLIMITED_LOUNGE_PASS_TIER counts as holding a pass with
        /// no item. Otherwise the LOUNGEBOOM item must have time left.
        /// </summary>
        public bool isUsingLoungePass()
        {
            if(GlobalInfo.userinfo.vipTier >= JSDefine.UNLIMITED_LOUNGE_PASS_TIER)
            {
                return true;
            }
            return getRemainSec(ItemInfo.LOUNGEBOOM) > 0;
        }

        public bool isInLounge() { return ljInfo.bInLounge; }
        /// <summary>
        /// Clears leagueInfo and mirrors the flag into GlobalInfo.logLounge on every call. Enter or
        /// exit is logged through PlatformBridge.xapi only when the flag actually flips, so two
        /// calls with the same value log once.
        /// </summary>
        public void setInLounge(bool bInLounge)
        {
            bool bPrevInLounge = ljInfo.bInLounge;
            ljInfo.bInLounge = bInLounge;

            GlobalInfo.logLounge = bInLounge;
            leagueInfo.clear();

            if (bPrevInLounge != bInLounge)
            {
                // The pass state sent with the log depends on VIP tier and the LOUNGEBOOM item,
                // not on the new flag, so evaluating it after the assignment does not change it.
                bool bUsingLoungePass = isUsingLoungePass();
                if (bInLounge)
                {
                    PlatformBridge.xapi.log_enterLounge(bUsingLoungePass);
                }
                else
                {
                    PlatformBridge.xapi.log_exitLounge(bUsingLoungePass);
                }
            }
        }

        /// <summary>
        /// True only when the item exists, has no time left and is removed. The removal makes the
        /// next call for the same id return false, so each expiry is reported once. A missing item
        /// returns false.
        /// </summary>
        private bool _checkBoosterExpired(string itemId)
        {
            ItemInfo itemInfo = getItemInfo(itemId);
            if (itemInfo != null && itemInfo.remainSec <= 0)
            {
                return removeItemInfo(itemId);
            }
            return false;
        }

        /// <summary>
        /// Checks the speed, toss and level boosters independently, so several can expire in one
        /// call. Each expiry raises its own alert flag, and the method returns true if any expired.
        /// LOUNGEBOOM is left to checkLoungeExpired.
        /// </summary>
        public bool checkBoosterExpired(JMDataBox dataBox = null)
        {
            bool bExpired = false;
            if (_checkBoosterExpired(ItemInfo.SPEEDBOOM))
            {
                this.alert.bNeedAlertSpeedBoomExpire = true;
                bExpired = true;
                if (dataBox != null)
                {
                    // Only a speed booster expiry with a dataBox starts RefreshTimeBonusFSM.
                    // Without a dataBox only the alert flag is set.
                    JobMaker.createFSM<RefreshTimeBonusFSM>().setDataBox(dataBox).startFSM(); //targetSlot 목록 받아옴...
                }
            }
            if (_checkBoosterExpired(ItemInfo.TOSSBOOM))
            {
                this.alert.bNeedAlertTossBoomExpire = true;
                bExpired = true;
            }
            if (_checkBoosterExpired(ItemInfo.LEVELBOOM))
            {
                this.alert.bNeedAlertLevelBoomExpire = true;
                bExpired = true;
            }

            return bExpired;
        }

        /// <summary>
        /// Same pattern as checkBoosterExpired, for the LOUNGEBOOM item only.
        /// </summary>
        public bool checkLoungeExpired()
        {
            bool bExpired = false;
            if (_checkBoosterExpired(ItemInfo.LOUNGEBOOM))
            {
                this.alert.bNeedAlertLoungeBoomExpire = true;
                bExpired = true;
            }

            return bExpired;
        }

        /// <summary>
        /// Reads and clears the flag for one booster id, so it returns true once per expiry.
        /// Unknown ids return false.
        /// </summary>
        public bool checkBoosterExpiredAlert(string itemId)
        {
            if (alert != null)
            {
                if (itemId == (ItemInfo.SPEEDBOOM) && this.alert.bNeedAlertSpeedBoomExpire)
                {
                    this.alert.bNeedAlertSpeedBoomExpire = false;
                    return true;
                }
                else if (itemId == (ItemInfo.TOSSBOOM) && this.alert.bNeedAlertTossBoomExpire)
                {
                    this.alert.bNeedAlertTossBoomExpire = false;
                    return true;
                }
                else if (itemId == (ItemInfo.LEVELBOOM) && this.alert.bNeedAlertLevelBoomExpire)
                {
                    this.alert.bNeedAlertLevelBoomExpire = false;
                    return true;
                }
                else if (itemId == (ItemInfo.LOUNGEBOOM) && this.alert.bNeedAlertLoungeBoomExpire)
                {
                    this.alert.bNeedAlertLoungeBoomExpire = false;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the current lounge state from ljInfo.
        /// </summary>
        public long getMaxBetByLevel(int nTargetLv)
        {
            bool bInLounge = isInLounge();
            return getMaxBetByLevel(nTargetLv, bInLounge);
        }

        public long getMaxBetByLevel(int nTargetLv, bool bInLounge)
        {
            // Returned inside the lounge, and also when no row applies, such as an empty table or
            // a target level below the first row.
            long nResultBet = 90000000000000;
            //라운지 상태이하나, 로그인 정보 받기 전이면
            if (bInLounge) return nResultBet;

            // Keeps the limit of the last row passed. Because lounge calls return above, any
            // loungeOnly row ends the walk here. Example: rows (1,100), (5,500), (10,1000,
            // loungeOnly) give 500 for target 7 and also 500 for target 12, while target 0 gives
            // the default.
            for (int i = 0; i < levelMaxBetInfo.Count; i++)
            {
                //loungeOnly 인덱스 이하 이지만, 노라운지인 경우 break;
                if (!bInLounge && levelMaxBetInfo[i].loungeOnly) break;
                //인덱스의 레벨보다 다음의 레벨이면 break;
                if (nTargetLv < levelMaxBetInfo[i].level) break;

                nResultBet = levelMaxBetInfo[i].maxTotalBet;
            }

            return nResultBet;
        }

        /// <summary>
        /// loungeOnly is ignored here, so a lounge-only row can be returned. Example with rows
        /// (1,100), (5,500), (10,1000): bet 300 gives 5, bet 100 gives 1 and bet 2000 gives 0.
        /// </summary>
        public int getMinLevelForBet(long bet)
        {
            //목표배팅 값을 가지는 가장 작은 레벨을 리턴한다.

            for (int i = 0; i < levelMaxBetInfo.Count; i++)
            {
                // This finds the first row whose limit is at least the bet. A bet equal to a
                // row's limit is allowed by that row. 0 means no row allows the bet.
                if (bet <= levelMaxBetInfo[i].maxTotalBet)
                {
                    return levelMaxBetInfo[i].level;
                }
            }
            return 0;
        }

        // public interface
        public DealInfo getDealShop()
        {
            // Returns the current object. importDealShop and importDealInfo replace it, so a held
            // reference can go stale.
            return dealShopInfo;
        }

        public DealInfo getNowDeal()
        {
            return dealNowInfo;
        }

        /// <summary>
        /// Linear search that returns the first option whose gameId matches, or null.
        /// </summary>
        public SlotLobbyOption getSlotLobbyOption(string slotId)
        {
            for (int i = 0; i < slotLobbyOptionList.Count; i++)
            {
                if (slotLobbyOptionList[i].gameId == slotId)
                {
                    return slotLobbyOptionList[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a fresh list in three parts. First comes one RollingBanner entry holding up to
        /// five position-0 banners, then each other banner as its own entry, then, unless
        /// bOnlyBanner is set, one entry per slot option. Entries are appended in that order and
        /// only given priorities; nothing here sorts them.
        /// </summary>
        public List<SlotListItemInfo> getSlotListItemInfo(bool bOnlyBanner)
        {
            List<SlotListItemInfo> itemInfoList = new List<SlotListItemInfo>();

            //롤링 배너
            SlotListItemInfo bannerItemInfo = new SlotListItemInfo();
            bannerItemInfo.itemType = SlotListItemInfo.Type.RollingBanner;
            bannerItemInfo.rollingBanners = new List<SlotListItemInfo>();
            bannerItemInfo.priority = 0;

            int nPosition0BannerCount = 0;
            for (int i = 0; i < homeBannerList.Count; i++)
            {
                if (homeBannerList[i].position == 0)
                {
                    nPosition0BannerCount++;
                    // The count rises before the test, so the sixth position-0 banner ends the
                    // loop and at most five are kept. Any later position-0 banners are skipped as
                    // well.
                    if (nPosition0BannerCount > 5) break;
                    string fileName = homeBannerList[i].fileName;
                    SlotListItemInfo itemInfo = new SlotListItemInfo();
                    itemInfo.itemType = SlotListItemInfo.Type.SingleBanner;
                    itemInfo.id = fileName;
                    itemInfo.clickMainType = homeBannerList[i].clickMainType;
                    itemInfo.clickSubType = homeBannerList[i].clickSubType;
                    itemInfo.priority = homeBannerList[i].order;
                    bannerItemInfo.rollingBanners.Add(itemInfo);
                }

            }

            // Added even when it holds no banners, so the list always starts with the
            // RollingBanner entry.
            itemInfoList.Add(bannerItemInfo);

            for (int i = 0; i < homeBannerList.Count; i++)
            {
                if (homeBannerList[i].position != 0)
                {
                    string fileName = homeBannerList[i].fileName;
                    int bannerOrder = homeBannerList[i].order;
                    SlotListItemInfo itemInfo = new SlotListItemInfo();
                    itemInfo.itemType = SlotListItemInfo.Type.SingleBanner;
                    itemInfo.id = fileName;
                    itemInfo.clickMainType = homeBannerList[i].clickMainType;
                    itemInfo.clickSubType = homeBannerList[i].clickSubType;
                    // Standalone banners take their priority from position, while rolling banners
                    // take theirs from order.
                    itemInfo.priority = homeBannerList[i].position;
                    itemInfoList.Add(itemInfo);
                }
            }

            if (!bOnlyBanner)
            {
                //슬롯옵션 리스트
                for (int i = 0; i < slotLobbyOptionList.Count; i++)
                {
                    // Bit 0 of property picks the big card. Example: property 3 gives SlotB and
                    // property 2 gives SlotS.
                    bool bBigCard = (slotLobbyOptionList[i].property & 1) == 1;

                    SlotListItemInfo itemInfo = new SlotListItemInfo();
                    itemInfo.itemType = bBigCard ? SlotListItemInfo.Type.SlotB : SlotListItemInfo.Type.SlotS;
                    itemInfo.id = slotLobbyOptionList[i].gameId;
                    itemInfo.property = slotLobbyOptionList[i].property;
                    // 1000 + i keeps the slot options in list order. For example, the third option
                    // gets 1002.
                    itemInfo.priority = 1000 + i;
                    itemInfo.loungeMaxTotalBet = slotLobbyOptionList[i].loungeMaxTotalBet;
                    itemInfo.normalMaxTotalBet = slotLobbyOptionList[i].normalMaxTotalBet;
                    itemInfoList.Add(itemInfo);
                }
            }


            return itemInfoList;
        }
    }
    /// <summary>
    /// Stores login identities in LocalPrefs_Login and saves after every change. Login state is
    /// judged only by whether the stored id is non-empty.
    /// </summary>
    public class LoginModel : IJMData
    {
        LocalPrefs_Login m_prefLogin = new LocalPrefs_Login();
        
        public void loginAsFacebook(string fbid)
        {
            m_prefLogin.loginFBID = fbid;
            m_prefLogin.save();
        }

        public void loginAsGuest(string uniqDeviceId)
        {
            m_prefLogin.loginGuestUniqDeviceId = uniqDeviceId;
            m_prefLogin.save();
        }

        /// <summary>
        /// The stored id is cleared and saved before FBManager.LogOut is called, so
        /// isLoggedInAsFacebook is already false before cbComplete runs.
        /// </summary>
        public void logoutFacebook(System.Action cbComplete)
        {
            m_prefLogin.loginFBID = string.Empty;
            m_prefLogin.save();

            FBManager.LogOut(cbComplete);
        }

        public void logoutGuest()
        {
            m_prefLogin.loginGuestUniqDeviceId = string.Empty;
            m_prefLogin.save();
        }

        public bool isLoggedInAsFacebook()
        {
            return !string.IsNullOrEmpty(m_prefLogin.loginFBID) ; 
        }

        public bool isLoggedInAsGuest()
        {
            return !string.IsNullOrEmpty(m_prefLogin.loginGuestUniqDeviceId);
        }

        public string getGuestUniqId()
        {
            return m_prefLogin.loginGuestUniqDeviceId;
        }

        /// <summary>
        /// Clears both identities and passes a null completion callback to logoutFacebook.
        /// </summary>
        public void logOut()
        {
            logoutFacebook(null);
            logoutGuest();
        }
    }


    /// <summary>
    /// Reads a daily mission through indexes 0 to 6 in a fixed order: spins, bet, big wins,
    /// BOOMBOOM bonus, VIP bonus, shop bonus and social gift. getGoal, getNow, isReceived,
    /// getReward and getDesc share this order, and the MissionRequestType value is the index plus
    /// one.
    /// </summary>
    public class DMissionInfo : MissionInfo
    {


        public DailyMissionInfo mission = null;

        public DMissionInfo()
        {

        }

        public bool isValid()
        {
            return mission != null;
        }

        /// <summary>
        /// A non-zero allClearNow counts as cleared. A missing mission gives false.
        /// </summary>
        public bool isTodayClear()
        {
            if (mission == null)
                return false;

            return mission.allClearNow != 0;
        }

        public bool isTodaySpecial()
        {
            if (mission == null)
                return false;

            return mission.nowTryDay == 4; /*SpecialDay = 4*/
        }

        /// <summary>
        /// Indexes 0 to 3 include the goal, with the bet goal comma-formatted by
        /// CurrencyFormatter.formatComma. Indexes 4 to 6 are fixed texts. Any other index, or no
        /// mission, gives an empty string.
        /// </summary>
        public string getDesc(int i)
        {
            if (mission == null)
                return string.Empty;

            if (i == (int)0)
            {
                return "Spin " + getGoal(i).ToString() + " times in any slot games.";
            }
            else if (i == (int)1)
            {
                string betString = CurrencyFormatter.formatComma(this.getGoal(i));
                return "Bet a total of " + betString + " coins in any slot games.";
            }
            else if (i == (int)2)
            {
                return "Achieve " + getGoal(i).ToString() + " Big Wins or better.";
            }
            else if (i == (int)3)
            {
                return "Collect BOOMBOOM Bonus or Special Games " + getGoal(i).ToString() + " times.";
            }
            else if (i == (int)4)
            {
                return "Collect a VIP Bonus.";
            }
            else if (i == (int)5)
            {
                return "Collect a Shop Bonus.";
            }
            else if (i == (int)6)
            {
                return "Collect a Social Bonus.";
            }
            else
                return string.Empty;
        }

        // 목표물 체크 - 
        public long getGoal(int i)
        {
            if (mission == null)
                return 0;

            if (i == (int)0)
                return mission.spinGoal /*SpinCnt*/;
            else if (i == (int)1)
                return mission.betGoal /*Bet*/;
            else if (i == (int)2)
                return mission.bigwinGoal /*BigWin*/;
            else if (i == (int)3)
                return mission.boomboomBonusCollectGoal /*BoomBoomBonusCollect*/;
            else if (i == (int)4)
                return mission.vipBonusCollectGoal /*VipBonusCollect*/;
            else if (i == (int)5)
                return mission.shopBonusCollectGoal /*ShopBonusCollect*/;
            else if (i == (int)6)
                return mission.socialGiftCollectGoal /*SocialGiftCollect*/;
            else
                return 0;
        }

        //  현재 달성도.
        public long getNow(int i)
        {
            if (mission == null)
                return 0;

            if (i == (int)0)
                return mission.spinNow;
            else if (i == (int)1)
                return mission.betNow;
            else if (i == (int)2)
                return mission.bigwinNow;
            else if (i == (int)3)
                return mission.boomboomBonusCollectNow;
            else if (i == (int)4)
                return mission.vipBonusCollectNow;
            else if (i == (int)5)
                return mission.shopBonusCollectNow;
            else if (i == (int)6)
                return mission.socialGiftCollectNow;
            else
                return 0;
        }

        // 유저가 해당 미션 보상을 받아갔는지점검 
        public bool isReceived(int i)
        {
            if (mission == null)
                return false;

            if (i == (int)0)
                return mission.spinReceived != 0;
            else if (i == (int)1)
                return mission.betReceived != 0;
            else if (i == (int)2)
                return mission.bigwinReceived != 0;
            else if (i == (int)3)
                return mission.boomboomBonusCollectReceived != 0;
            else if (i == (int)4)
                return mission.vipBonusCollectReceived != 0;
            else if (i == (int)5)
                return mission.shopBonusCollectReceived != 0;
            else if (i == (int)6)
                return mission.socialGiftCollectReceived != 0;
            else
                return false;
        }

        // 보상이 어알마나 되는지 체크.
        public long getReward(int i)
        {

            if (mission == null)
                return 0;


            if (i == (int)0)
                return mission.spinReward /*SpinCnt*/;
            else if (i == (int)1)
                return mission.betReward /*Bet*/;
            else if (i == (int)2)
                return mission.bigwinReward /*BigWin*/;
            else if (i == (int)3)
                return mission.boomboomBonusCollectReward /*BoomBoomBonusCollect*/;
            else if (i == (int)4)
                return mission.vipBonusCollectReward /*VipBonusCollect*/;
            else if (i == (int)5)
                return mission.shopBonusCollectReward /*ShopBonusCollect*/;
            else if (i == (int)6)
                return mission.socialGiftCollectReward /*SocialGiftCollect*/;
            else
                return 0;
        }

        /// <summary>
        /// MS_ALLCLEAR is handled before the index conversion because it has no slot in 0 to 6.
        /// Other values convert through convertEnumToIndex, and any result outside 0 to 6 changes
        /// nothing. Example: enum value 2 gives index 1 and marks betReceived.
        /// </summary>
        public void setRecived(MissionRequestType e)
        {

            if (mission == null)
                return;

            if (e == MissionRequestType.MS_ALLCLEAR)
            {
                mission.allClearReceived = 1;
                return;
            }

            int i = convertEnumToIndex(e);

            if (i == (int)0)
                mission.spinReceived = (byte)1 /*SpinCnt*/;
            else if (i == (int)1)
                mission.betReceived = (byte)1 /*Bet*/;
            else if (i == (int)2)
                mission.bigwinReceived = (byte)1 /*BigWin*/;
            else if (i == (int)3)
                mission.boomboomBonusCollectReceived = (byte)1 /*BoomBoomBonusCollect*/;
            else if (i == (int)4)
                mission.vipBonusCollectReceived = (byte)1 /*VipBonusCollect*/;
            else if (i == (int)5)
                mission.shopBonusCollectReceived = (byte)1 /*ShopBonusCollect*/;
            else if (i == (int)6)
                mission.socialGiftCollectReceived = (byte)1 /*SocialGiftCollect*/;
        }

        /// <summary>
        /// Index 0 maps to enum value 1. This method and convertEnumToIndex must stay exact
        /// inverses.
        /// </summary>
        public MissionRequestType convertIndexToEnum(int i)
        {
            return (MissionRequestType)(i + 1);
        }
        public int convertEnumToIndex(MissionRequestType e)
        {
            return (int)(e - 1);
        }

        /// <summary>
        /// Fixed at seven to match the indexes handled by getGoal and getNow.
        /// </summary>
        public int totalMission()
        {
            return 7;
        }

        /// <summary>
        /// Counts indexes whose progress has reached the goal. With no mission, getNow and getGoal
        /// both return 0, so all seven count.
        /// </summary>
        public int completeMission()
        {
            int result = 0;

            for (int i = 0; i < totalMission(); i++)
            {
                if (getNow(i) >= getGoal(i))
                    result++;
            }

            return result;
        }
        /// <summary>
        /// Counts rewards waiting to be claimed: each index at or past its goal but not yet
        /// received, plus one for an all-clear not yet received. Example: spins at 50 of 50
        /// unclaimed and the bet goal met but claimed gives 1. With no mission it returns 0.
        /// </summary>
        public int collectable()
        {
            int result = 0;

            if (mission != null)
            {
                for (int i = 0; i < totalMission(); i++)
                {
                    if (isReceived(i) == false && getNow(i) >= getGoal(i))
                        result++;
                }

                if (mission.allClearNow != 0 && mission.allClearReceived == 0)
                    result++;
            }

            return result;
        }

        /// <summary>
        /// Defaults to 1 without a mission, so multiplying a reward by it leaves the reward
        /// unchanged.
        /// </summary>
        public int rewardMultiple()
        {
            if (mission != null)
                return mission.rewardMultiple;
            else
                return 1;
        }

        /// <summary>
        /// Overwrites the spin, bet and big win counters with the given totals instead of adding to
        /// them. The other counters are untouched.
        /// </summary>
        public void setDMissionBySpin(int SpinCnt, int Bet, int BigWin)
        {
            if (mission == null)
                return;

            mission.spinNow = SpinCnt;
            mission.betNow = Bet;
            mission.bigwinNow = BigWin;

        }
    }

    /// <summary>
    /// Reads a first mission that runs in steps of three quests each. mainProgress encodes both the
    /// step and whether it is done, and gameIds names one slot per step.
    /// </summary>
    public class FMissionInfo : MissionInfo
    {
        public FirstMissionInfo mission = null;

        public FMissionInfo()
        {

        }

        public bool isValid()
        {
            return mission != null;
        }

        /// <summary>
        /// mainProgress holds two values per step: 0 and 1 are step 1, 2 and 3 are step 2, so 5
        /// gives 5 / 2 + 1 = 3. Without a mission the step is 0.
        /// </summary>
        public int getCurrentStep()
        {
            if (this.mission != null)
                return (this.mission.mainProgress / 2) + 1;

            return 0;
        }

        public string getCurSlotId()
        {
            return getSlotIdFromStep(getCurrentStep());
        }

        /// <summary>
        /// An odd mainProgress marks the current step as done, for example 3 means step 2 is
        /// complete. Call this only when isValid is true, since it reads mission directly.
        /// </summary>
        public bool completeCurStep()
        {
            return this.mission.mainProgress % 2 == 1; /*WORK_COMPLETE = 1*/
        }

        /// <summary>
        /// Steps are 1-based. Step 0 or a step past the end of gameIds gives an empty string.
        /// </summary>
        public string getSlotIdFromStep(int nStep)
        {
            if (this.mission == null)
                return string.Empty;

            int index = nStep - 1;
            if (index >= 0 && index < this.mission.gameIds.Count)
            {
                return this.mission.gameIds[index];
            }

            return string.Empty;
        }

        /// <summary>
        /// Not clamped: after the end time the value goes negative, which is how isFirstMission
        /// detects the end. The long difference is cast to int.
        /// </summary>
        public int getRemainSec()
        {
            if (this.mission == null)
                return 0;

            long _remain = this.mission.firstMissionEndUTCTime - TimeUtil.getServerTimeStamp();

            return (int)_remain;
        }

        /// <summary>
        /// Quest indexes 0 to 2 map to quest1 to quest3. Any other index, or no mission, gives 0.
        /// </summary>
        public long getCurNow(int i)
        {
            if (this.mission == null)
                return 0;

            if (i == 0)
                return this.mission.quest1Now;
            else if (i == 1)
                return this.mission.quest2Now;
            else if (i == 2)
                return this.mission.quest3Now;
            else
                return 0;
        }
        public long getCurGoal(int i)
        {

            if (this.mission == null)
                return 0;


            if (i == 0)
                return this.mission.quest1Goal;
            else if (i == 1)
                return this.mission.quest2Goal;
            else if (i == 2)
                return this.mission.quest3Goal;
            else
                return 0;
        }

        /// <summary>
        /// Returns the text for quest i of the current step, for steps 1 to 5 only. The bet
        /// thresholds in some texts are written into the strings, not read from mission. The plural
        /// "s" is dropped only when the formatted goal is exactly "1", so a goal of 2 reads
        /// "Achieve 2 Big Wins".
        /// </summary>
        public  string getCurDesc(int i)
        {
            if (this.mission == null)
                return string.Empty;

            int currentStep = getCurrentStep();
            string strGoal = CurrencyFormatter.formatComma(getCurGoal(i));
            

            if (currentStep == 1)
            {
                if (i == 0)
                {
                    return "Complete " + strGoal + " spins";
                }
                else if (i == 1)
                {
                    return "Get 4 or more\nBOOM Symbols";
                }
                else if (i == 2)
                {
                    return "Achieve " + strGoal + " Big Win" + ((strGoal == "1") ? "" : "s");
                }
            }
            else if (currentStep == 2)
            {
                if (i == 0)
                {
                    return "Bet 240 or more\nfor " + strGoal + " spins"; ;
                }
                else if (i == 1)
                {
                    return "Win a total of\n" + strGoal + " coins"; ;
                }
                else if (i == 2)
                {
                    return "Achieve " + strGoal + " Big Win" + ((strGoal == "1") ? "" : "s"); ;
                }
            }
            else if (currentStep == 3)
            {
                if (i == 0)
                {
                    return "Bet a total of\n" + strGoal + " coins";
                }
                else if (i == 1)
                {
                    return "Play Jackpot Bonus\nmode " + strGoal + " time" + ((strGoal == "1") ? "" : "s");
                }
                else if (i == 2)
                {
                    return "Achieve " + strGoal + " Big Win" + ((strGoal == "1") ? "" : "s"); ;
                }
            }
            else if (currentStep == 4)
            {
                if (i == 0)
                {
                    return "Bet 500 or more\nfor " + strGoal + " spins";
                }
                else if (i == 1)
                {
                    return "Win a total of\n" + strGoal + " coins"; ;
                }
                else if (i == 2)
                {
                    return "Collect\n" + strGoal + " Cherry Symbols"; ;
                }
            }
            else if (currentStep == 5)
            {
                if (i == 0)
                {
                    return "Bet 600 or more\nfor " + strGoal + " spins"; ;
                }
                else if (i == 1)
                {
                    return "Play Free Spin mode\n" + strGoal + " time" + ((strGoal == "1") ? "" : "s");
                }
                else if (i == 2)
                {
                    return "Win a total of\n" + strGoal + " coins"; ;
                }
            }
            else
                return string.Empty;

            // Reached for steps 1 to 5 when i is outside 0 to 2.
            return string.Empty;
        }


     }

    /// <summary>
    /// Holds a season window plus three display flags that read false outside it. The setters store
    /// the value regardless of the window, so a flag set early shows once the season starts.
    /// </summary>
    public class SeasonInfo
    {
        public string seasonId;
        public long tSeasonStart;
        public long tSeasonEnd;

        bool m_bSeasonEventInfoPopup = false;
        bool m_bSeasonTheme = false;
        bool m_bSaleInfoPopup = false;

        public bool bSeasonEventInfoPopup
        {
            get
            {
                if (isValid() == false)
                    return false;
                return m_bSeasonEventInfoPopup;
            }
            set
            {
                m_bSeasonEventInfoPopup = value;
            }
        }
        public bool bSeasonTheme
        {
            get
            {
                if (isValid() == false)
                    return false;
                return m_bSeasonTheme;
            }
            set
            {
                m_bSeasonTheme = value;
            }
        }
        public bool bSaleInfoPopup
        {
            get
            {
                if (isValid() == false)
                    return false;
                return m_bSaleInfoPopup;
            }
            set
            {
                m_bSaleInfoPopup = value;
            }
        }

        /// <summary>
        /// Both ends are exclusive. With start 100 and end 200, only server times 101 to 199 are
        /// valid.
        /// </summary>
        public bool isValid()
        {
            long nowTime = TimeUtil.getServerTimeStamp();
            return (nowTime > tSeasonStart && nowTime < tSeasonEnd);
        }
    }
}
