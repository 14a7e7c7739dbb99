/*
 * A coin shop tab that brings together several parts: a VIP tier gauge with an animated level-up
 * preview, the user's boomplier text, a sliding bottom bar offering either the shop bonus or a
 * reward-video bonus, two product sub-tabs (regular and high roller), the sale banners and a
 * once-per-second remaining-time display. Awake caches the Text components and the sub-tab
 * references, so it must run before setInfo. setInfo takes a BillingModel and feeds every part,
 * and it hands onPurchaseProduct and a bonus-rank lookup to both sub-tabs. When a sale's end time
 * passes, the countdown stops itself and restarts DisplayCoinShopFSM. Every tween and the Repeater
 * is kept in a field and killed in OnDestroy.
 */
using DG.Tweening;
using Telsavex.Dar2;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using System.Collections.Generic;
using UIExtention;
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using System;

namespace galdetra.Slot
{
    public class PopupTabViewCoin : PopupTabView
    {
        public GameObject _PrefabCoinItem;

        [Header("VIP Gauge")]
        public GameObject _GoNextTier;
        /// <summary>
        /// The array is indexed by VIP tier number, and setVIPTier activates only the entry whose
        /// index equals the tier.
        /// </summary>
        public GameObject[] _VipTier;           //  0-reg, 1-silver, ...
        /// <summary>
        /// setVIPProg scales this gauge's width from 0 to 212 according to the progress ratio.
        /// </summary>
        public GameObject _ImgVipGauge;         // Gauge
        public GameObject _TxtVipGauge;         // (x/x)
        public GameObject _GrpGauge;
        /// <summary>
        /// Holds whichever VIP tween is currently running, since simulateVipUp swaps in a second
        /// step; clearVipAni kills that tween.
        /// </summary>
        Tweener m_twnVipAni;
        RectTransform m_rtVipGauge;
        Text m_txtVipGauge;

        [Header("My Boomplier")]
        public GameObject _TxtMyBP;
        Text m_txtMyBP;

        [Header("Remaining Time")]
        public GameObject[] _TxtRemainSec;
       
        [Header("Sale Banners")]
        public GameObject[] _GoBanners;                 // 0: First DSC // 1 : Daily Deal
        public GameObject _GoNodeSaleBanners;           // Banner attatch node
        
        [Header("Bottom Bonus Button")]
        public GameObject _BottomBonusArea;
        public GameObject _BottomBonusAniAxis;
        public GameObject _GoShopBonus;
        public GameObject _TxtShopBonus;
        public GameObject _GoRewardVideo;
        public GameObject _TxtRewardVideoBonus;
        Text m_txtShopBonus;
        Text m_txtRewardVideoBonus;
        /// <summary>
        /// Latched to true after a successful shop bonus collection and never reset;
        /// isShopBonusCollected returns it.
        /// </summary>
        bool m_bShopBonusCollected;

        [Header("Sub Tab")]
        public GameObject _TabViewRegular;
        public GameObject _TabViewHighRoller;
        CoinSubTabViewRegular m_subTabViewRegular;
        CoinSubTabViewHighRoller m_subTabViewHighRoller;

        // purchase
        bool m_bCoinPurchased;
        public GameObject _LoungePassGuide;
        List<Image> m_imgBottomBonusBtns = new List<Image>();
        /// <summary>
        /// The pending delayed refreshShopBonus call from disappeaAndRefreshShopBonus, killed in
        /// OnDestroy.
        /// </summary>
        Tween m_twnDelayRefresh;

        /// <summary>
        /// The sale end as a server timestamp; 0 means there is no sale, and displayRemain then
        /// hides the time labels.
        /// </summary>
        long m_tSaleEndTime;
        Repeater m_repeater;

        //--------------------------------------------------------------
        void Awake()
        {
            // Each referenced field must be assigned in the scene, or GetComponent throws here.
            m_rtVipGauge = _ImgVipGauge.GetComponent<RectTransform>();
            m_txtVipGauge = _TxtVipGauge.GetComponent<Text>();
            m_txtMyBP = _TxtMyBP.GetComponent<Text>();
            m_txtShopBonus = _TxtShopBonus.GetComponent<Text>();
            m_txtRewardVideoBonus = _TxtRewardVideoBonus.GetComponent<Text>();

            if (_LoungePassGuide != null)
            {
                _LoungePassGuide.SetActive(false);
            }

            ScriptAgent agent = _TabViewRegular.GetComponent<ScriptAgent>();
            if (agent != null)
            {
                agent.InitAndDestroy();
            }
            agent = _TabViewHighRoller.GetComponent<ScriptAgent>();
            if (agent != null)
            {
                agent.InitAndDestroy();
            }

            // The sub-tab components are looked up only after InitAndDestroy has run on each
            // ScriptAgent.
            m_subTabViewRegular = _TabViewRegular.GetComponent<CoinSubTabViewRegular>();
            m_subTabViewHighRoller = _TabViewHighRoller.GetComponent<CoinSubTabViewHighRoller>();
            
            // Passing true includes inactive children, so hidden buttons also get their
            // raycastTarget toggled.
            Button[] bottomBonusBtns = _BottomBonusArea.GetComponentsInChildren<Button>(true);
            if(bottomBonusBtns != null)
            {
                for(int i=0; i<bottomBonusBtns.Length; ++i)
                {
                    Image img = bottomBonusBtns[i].GetComponent<Image>();
                    if(img != null)
                    {
                        m_imgBottomBonusBtns.Add(img);
                    }
                }
            }

            // The bar starts hidden without animation: the area is inactive, the axis sits at -491
            // and the buttons ignore raycasts.
            makeBonusBottomAppear(false, false);
            
        }
        //--------------------------------------------------------------
        void Start()
        {
            // The gauge is synced to the current user info with no fade.
            refreshMyVipState(false);
        }

        //--------------------------------------------------------------
        void OnDestroy()
        {
            clearVipAni();

            if (m_twnDelayRefresh != null)
            {
                m_twnDelayRefresh.Kill();
                m_twnDelayRefresh = null;
            }

            if (m_twnBonusBottomAni != null)
            {
                m_twnBonusBottomAni.Kill();
                m_twnBonusBottomAni = null;
            }

            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }

        }
        //--------------------------------------------------------------
        #region VIP ANIMATION
        //--------------------------------------------------------------
        public void simulateVipUp(int vipPtAdd)
        {
            // The gauge is reset to the current state and the next-tier marker fades in before the
            // preview starts.
            refreshMyVipState(false);
            showNextTier(true, true);

            int toPt = GlobalInfo.userinfo.vipPoint + vipPtAdd;
            int toVipTier = JSDefine.getVipTierWithPoint(toPt);
            // Step 1 animates within the current tier. Step 2 runs only when the tier changes: -1
            // means there is no step 2, and 0 means the new tier has no further threshold. For
            // example, at 800 of 1000 with 500 added, toPt is 1300; if 1300 lands in the next
            // tier, step 1 goes 800→1000, then step 2 goes 1000→1300 against that tier's
            // threshold.
            int toPtStep1 = 0;
            int toPtStep2 = -1;
            int toPtStep2Max = 0;

            if(GlobalInfo.userinfo.vipTier == toVipTier)
            {
                toPtStep1 = toPt;
            }
            else
            {
                toPtStep2Max = JSDefine.getMinVipPointToBeTier(toVipTier + 1);
                toPtStep1 = GlobalInfo.userinfo.maxVIPTierPoint;
                toPtStep2 = toPt;

                // A result of 0 or less is treated as having no next tier, so step 2 ends on an
                // empty gauge.
                if(toPtStep2Max > 0)
                {
                    toPtStep2 = toPt;
                }
                else
                {
                    toPtStep2 = 0;
                }
            }

            clearVipAni();
            // The tween runs 0.5 seconds linearly, and each update passes through onAniVipProg,
            // which truncates the value to an int.
            m_twnVipAni = DOVirtual.Float((float)GlobalInfo.userinfo.vipPoint, (float)toPtStep1, 0.5f, onAniVipProg).SetEase(Ease.Linear);

            if (toPtStep2 >= 0)
            {
                // After step 1 the exact end points and the new tier icon are set before step 2
                // starts 0.1 seconds later.
                m_twnVipAni.OnComplete(() =>
                {
                    setVipProgPt(toPtStep1);
                    setVIPTier(toVipTier);
                    if (toPtStep2 > 0)
                    {
                        setVipProgMaxValue(toPtStep2Max);
                        m_twnVipAni = DOVirtual.Float((float)toPtStep1, (float)toPtStep2, 0.5f, onAniVipProg).SetEase(Ease.Linear).SetDelay(0.1f).OnComplete(() => {
                            setVipProgPt(toPtStep2);
                            m_twnVipAni = null;
                        });
                    }
                    else
                    {
                        // With no next tier, a max of 0 makes setVipProgPt draw an empty bar and
                        // blank text.
                        m_twnVipAni = null;
                        setVipProgMaxValue(0);
                        setVipProgPt(0);
                    }
                });
            }
        }

        void clearVipAni()
        {
            if(m_twnVipAni != null)
            {
                m_twnVipAni.Kill();
                m_twnVipAni = null;
            }
        }

        public void refreshMyVipState(bool bAni)
        {
            clearVipAni();

            showNextTier(false, bAni);
            setVIPTier(GlobalInfo.userinfo.vipTier);
            setVipProgMaxValue(GlobalInfo.userinfo.maxVIPTierPoint);
            setVipProgPt(GlobalInfo.userinfo.vipPoint);
        }

        void showNextTier(bool bNextTier, bool bAni)
        {
            if(!bAni)
            {
                // Without animation the marker's active state is simply set.
                _GoNextTier.SetActive(bNextTier);
            }
            else if(bNextTier)
            {
                UIFadeOut.reset(_GoNextTier);
                UIFadeIn.startFrom(_GoNextTier, 1.0f, 0.0f, 1.0f);
            }
            else
            {
                UIFadeIn.reset(_GoNextTier);
                UIFadeOut.start(_GoNextTier, 0.2f);
            }
        }
        
        void setVIPTier(int vipTier)
        {
            for (int i = 0; i < _VipTier.Length; i++)
            {
                _VipTier[i].SetActive(i == vipTier);
            }

            // The gauge group is hidden from tier 6 upward.
            _GrpGauge.SetActive(vipTier < 6);
        }
        int m_vipMaxPt;
        void setVipProgMaxValue(int maxPt)
        {
            m_vipMaxPt = maxPt;
        }
        void setVipProgPt(int pt)
        {
            // A max of 0 or less gives an empty bar and blank text, which avoids dividing by zero.
            // For example, 250 with a max of 1000 gives a ratio of 0.25, a width of 53, and text
            // using n0 grouping.
            if (m_vipMaxPt > 0)
            {
                setVIPProg((float)pt / m_vipMaxPt);
                m_txtVipGauge.text = string.Format("{0:n0} / {1:n0}", pt, m_vipMaxPt);
            }
            else
            {
                setVIPProg(0.0f);
                m_txtVipGauge.text = string.Empty;
            }
        }

        void onAniVipProg(float value)
        {
            setVipProgPt((int)value);
        }

        void setVIPProg(float fVipRatio)
        {
            // A ratio above 1, such as points beyond the max, would otherwise stretch past the
            // full width of 212; the height is kept.
            if (fVipRatio < 0.0f) fVipRatio = 0.0f; // clampping
            if (fVipRatio > 1.0f) fVipRatio = 1.0f;

            m_rtVipGauge.sizeDelta = new Vector2(fVipRatio * 212, m_rtVipGauge.sizeDelta.y);
        }
        #endregion

        //--------------------------------------------------------------
        public void refreshBP()
        {
            string sBP = JSDefine.formatBoomplier(GlobalInfo.userinfo.boomplier);
            m_txtMyBP.text = sBP;
        }

        public void disappeaAndRefreshShopBonus()
        {
            makeBonusBottomAppear(false, true);
            // The bar slides out first, and after 1 second the bonus state is rebuilt; the true
            // argument makes the delay ignore Time.timeScale.
            m_twnDelayRefresh = DOVirtual.DelayedCall(1.0f, () => refreshShopBonus(), true);
        }
        public void refreshShopBonus()
        {
            PromotionModel promo = JobMaker.globalDataBox.getData<PromotionModel>();

            long shopBonus = 0;
            // The shop bonus is available once its remaining seconds reach 0 or less; the out
            // parameter supplies the amount shown.
            bool bShopBonusAvail = promo.getShopBonusRemainSec(out shopBonus) <= 0;
            _GoShopBonus.SetActive(bShopBonusAvail);
            m_txtShopBonus.text = CurrencyFormatter.formatNumber(shopBonus, false);

            // check reward video bonus
            _GoRewardVideo.SetActive(false);
            // The reward video is offered only while the shop bonus is unavailable, so at most one
            // of the two buttons is active.
            if(!bShopBonusAvail)
            {
                HomeModel home = JobMaker.globalDataBox.getData<HomeModel>();
                if (home.rewardVideoInfo.coinShopRemain > 0)
                {
                    _GoShopBonus.SetActive(false);
                    _GoRewardVideo.SetActive(true);
                    m_txtRewardVideoBonus.text = CurrencyFormatter.formatNumber(home.rewardVideoInfo.coinShopBonus, false);
                }
            }

            // The bar slides in if either button is showing, and out otherwise.
            if (_GoShopBonus.activeSelf || _GoRewardVideo.activeSelf)
            {
                makeBonusBottomAppear(true, true);
            }
            else
            {
                makeBonusBottomAppear(false, true);
            }
        }

        Tweener m_twnBonusBottomAni;
        void makeBonusBottomAppear(bool bAppear, bool bAni)
        {
            // Any running slide is killed first, so the new call's target wins.
            if(m_twnBonusBottomAni != null)
            {
                m_twnBonusBottomAni.Kill();
                m_twnBonusBottomAni = null;
            }

            // An anchored Y of -320 is the shown position and -491 is the hidden one.
            RectTransform rt = _BottomBonusAniAxis.GetComponent<RectTransform>();
            if (bAni)
            {
                if(bAppear)
                {
                    _BottomBonusArea.SetActive(true);
                    m_twnBonusBottomAni = DoTweenCustomExtensions.DOAnchorPosY2(rt, -320f, 0.5f).SetEase(Ease.OutSine);
                }
                else
                {
                    
                    // When hiding with animation, the area stays active until the slide finishes.
                    m_twnBonusBottomAni = DoTweenCustomExtensions.DOAnchorPosY2(rt, -491f, 0.5f).SetEase(Ease.InSine).OnComplete(() =>
                    {
                        _BottomBonusArea.SetActive(false);
                    });
                }
            }
            else
            {
                _BottomBonusArea.SetActive(bAppear);
                rt.anchoredPosition = new Vector2(rt.anchoredPosition.x, bAppear ? -320f: -491f);
            }

            // Raycasts are switched at once, even while a slide is still running, so hidden
            // buttons stop taking clicks immediately.
            for(int i=0; i<m_imgBottomBonusBtns.Count; ++i)
            {
                m_imgBottomBonusBtns[i].raycastTarget = bAppear;
            }
        }

        public void onClickShopBonus()
        {
            CollectShopBonusFSM fsm = JobMaker.createFSM<CollectShopBonusFSM>();
            fsm.setDataBox(m_sceneDataBox);
            // The listener is added before startFSM. Only a successful collection hides the bar
            // and sets the collected flag.
            fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) => {
                if (fsm.isSuccess())
                {
                    disappeaAndRefreshShopBonus();
                    m_bShopBonusCollected = true;
                }
            });
            fsm.startFSM();
        }

        public void onClickRewardVideoBonus()
        {
            RewardVideoBonusFSM fsm = JobMaker.createFSM<RewardVideoBonusFSM>(Telsavex.Dar2.GDS.AdType.AD_COINSHOP);
            fsm.setDataBox(m_sceneDataBox);
            fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) => {
                // The bar is refreshed whatever the outcome of the video.
                disappeaAndRefreshShopBonus();
            });

            fsm.startFSM();
            

        }

        public bool isShopBonusCollected()
        {
            return m_bShopBonusCollected;
        }

        public void onClickMyBP()
        {
            // This FSM gets no scene data box, unlike the other flows here.
            JobMaker.createFSM<RunActionFSM<PopupMyBoomplierAction>>().startFSM();
        }
        
        public void setInfo(BillingModel model )
        {
            // The bonus bar is refreshed here on each setInfo call, separately from the products.
            refreshBP();
            refreshShopBonus();

            bool bDiceDeal = model.isDiceDeal();
            var lstRegular = model.getCoinShopProducts(false);
            var lstHighRoller = model.getCoinShopProducts(true);

            // get bonus for display
            Dictionary<int, int> tempDic = new Dictionary<int, int>();
            // These loops build a bonus rank. Keys are the negated bonusRate, truncated to int, so
            // an ascending sort puts the highest bonus first. For example, rates 10, 50 and 30 in
            // the regular list and 50 in the high roller list give keys -10, -50 and -30, which
            // sort to -50, -30, -10; the ranks are then 50→0, 30→1 and 10→2.
            for(int i=0; i<lstRegular.Count; ++i)
            {
                tempDic[-(int)lstRegular[i].bonusRate] = 1;
            }
            for (int i = 0; i < lstHighRoller.Count; ++i)
            {
                tempDic[-(int)lstHighRoller[i].bonusRate] = 1;
            }
            List<int> sortedBonus = new List<int>();
            foreach (var kvp in tempDic)
            {
                sortedBonus.Add(kvp.Key);
            }
            sortedBonus.Sort();

            tempDic.Clear();
            for (int i = 0; i < sortedBonus.Count; ++i)
            {
                tempDic[sortedBonus[i]] = i;
            }

            // The same lookup goes to both sub-tabs; a percent not in the table returns 0, the
            // same rank as the highest bonus.
            Func<int, int> lfnGetBuddyCout = (int morePercent) =>
            {
                if(tempDic.ContainsKey(-morePercent))
                {
                    return tempDic[-morePercent];
                }
                return 0;
            };


            m_subTabViewRegular.setCoinListInfo(lstRegular, bDiceDeal, onPurchaseProduct, lfnGetBuddyCout);
            m_subTabViewHighRoller.setCoinListInfo(lstHighRoller, bDiceDeal, onPurchaseProduct, lfnGetBuddyCout);


            PromotionModel promo = JobMaker.globalDataBox.getData<PromotionModel>();
            string saleId = promo.lstSeasonInfo.getValidSaleSeasonId();
            // While a sale season is valid, the banner node's children are replaced with a freshly
            // attached prefab and the fixed banners are hidden.
            if (!string.IsNullOrEmpty(saleId))
            {
                // 스페셜 세일 표시중
                //clear banner
                for (int i = _GoNodeSaleBanners.transform.childCount - 1; i >= 0; --i)
                {
                    // The loop walks from the last child down to the first.
                    GameObject.Destroy(_GoNodeSaleBanners.transform.GetChild(i).gameObject);
                }
                // create banner
                var attachFSM = JobMaker.createFSM<AttachPrefabABSkipErrorFSM>(
                    AssetDefine.PREFAB_BANNER_COINSHOP, _GoNodeSaleBanners.GetComponent<RectTransform>(), 0, 0, false);
                attachFSM.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
                {
                    // The sale timer starts only if the prefab actually attached, and it takes the
                    // end time from the first regular product, so that list must not be empty
                    // here.
                    if (_GoNodeSaleBanners.transform.childCount > 0)
                    {
                        m_tSaleEndTime = lstRegular[0].saleEnd;

                        displayRemain();
                    }
                });

                attachFSM.startFSM();

                showBanner(-1);
            }
            else
            {
                // The first-purchase banner (index 0) wins over the dice deal banner (index 1); -1
                // hides them all.
                bool bFirstPurchase = model.isFirstPurchase();

                if (bFirstPurchase)
                {
                    showBanner(0);
                }
                else if (bDiceDeal)
                {
                    showBanner(1);
                }
                else
                {
                    showBanner(-1);
                }
                // The end time comes from the dice deal, else from the first regular product's
                // saleEnd, else it stays 0, which hides the labels.
                m_tSaleEndTime = 0;
                if (bDiceDeal)
                {
                    m_tSaleEndTime = model.getDiceDealEndTime();
                }
                else if (lstRegular.Count > 0)
                {
                    m_tSaleEndTime = lstRegular[0].saleEnd;
                }

                displayRemain();
            }
            
        }

        bool m_bCoinPurchsing = false;
        public void onPurchaseProduct(string productId, bool bDice)
        { 
            // Only one purchase can run at a time; calls made while one is in flight are ignored
            // until it finishes.
            if (!string.IsNullOrEmpty(productId) && m_bCoinPurchsing ==  false)
            {
                m_bCoinPurchsing = true;
                PurchaseFSM fsm = JobMaker.createFSM<PurchaseFSM>(productId);
                fsm.setDataBox(m_sceneDataBox);
                fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg a) =>
                {
                    m_bCoinPurchsing = false;
                    // Once a success has been recorded, later failed purchases do not clear it.
                    if (m_bCoinPurchased == false)
                    {
                        m_bCoinPurchased = fsm.isPurchaseSuccess();
                    }
                    
                    // The bonus bar is refreshed after every purchase, whatever the result.
                    refreshShopBonus();
                });
                fsm.startFSM();
            }
        }

        public bool isCoinPurchased()
        {
            return m_bCoinPurchased;
        }

        public void displayRemain()
        {
            long tNow = TimeUtil.getServerTimeStamp();
            // 7776000 seconds is 90 days; end times that far out or further get no countdown.
            long tNext = tNow + 7776000;    // 3 month later

            if (m_tSaleEndTime > 0 && m_tSaleEndTime < tNext)
            {
                // Only one Repeater is ever built; later calls reuse it, and since each tick
                // re-reads m_tSaleEndTime, a new end time still takes effect.
                if (m_repeater == null)
                {
                    m_repeater = new Repeater(1.0f, ()=> {

                        // The seconds left until the end, clamped at 0.
                        long pastSecFromEnd = m_tSaleEndTime - TimeUtil.getServerTimeStamp();
                        if (pastSecFromEnd <= 0)
                        {
                            pastSecFromEnd = 0;
                        }

                        if (_TxtRemainSec != null)
                        {
                            string sTime = UIHelper.expirationTimeToString(m_tSaleEndTime, false);
                            for (int i = 0; i < _TxtRemainSec.Length; i++)
                            {
                                // Each label's parent is shown, and every entry needs a Text
                                // component.
                                _TxtRemainSec[i].transform.parent.gameObject.SetActive(true);
                                Text txtRemain = _TxtRemainSec[i].GetComponent<Text>();
                                txtRemain.text = sTime;
                            }
                            
                        }

                        // This fires only on the change from positive to zero. For example, ticks
                        // of 2, then 1, then 0 trigger on the 0. Because m_nRemainBackup starts at
                        // 0, a sale that has already ended never triggers it.
                        if (m_nRemainBackup > 0 && pastSecFromEnd == 0)
                        {
                            // we need refersh shop !
                            invalidateMainShop();
                        }
                        m_nRemainBackup = pastSecFromEnd;
                    });
                    m_repeater.run();
                }
            }
            else
            {
                for (int i = 0; i < _TxtRemainSec.Length; i++)
                {
                    _TxtRemainSec[i].transform.parent.gameObject.SetActive(false);
                }
            }

        }
        long m_nRemainBackup;

        void showBanner(int index)
        {
            for(int i=0; i<_GoBanners.Length; ++i)
            {
                _GoBanners[i].SetActive(i == index);
            }
        }
        void invalidateMainShop()
        {
            // The Repeater is stopped and the backup reset before the coin shop display FSM runs
            // again with the scene data box.
            if(m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
            m_nRemainBackup = 0;

            JobMaker.createFSM<DisplayCoinShopFSM>().setDataBox(m_sceneDataBox).startFSM();
        }

        public void showLoungePassGuide()
        {
            if (_LoungePassGuide != null)
            {
                UIRectHole rectHole = _LoungePassGuide.GetComponent<UIRectHole>();
                if(rectHole != null)
                {
                    GameObject objActiveTabView = getActiveTabView();
                    if (objActiveTabView != null)
                    {
                        CoinItemListView itemList = objActiveTabView.GetComponent<CoinItemListView>();
                        if(itemList != null)
                        {
                            // The hole is placed over the lounge pass rows of the active tab, with
                            // 80 units per row. For example, a row index of 2 and a count of 3
                            // give posY 80*2-265 = -105 and a height of 240; x and width are
                            // fixed.
                            int nRowIndex = itemList.getLoungePassBottomRowIndex();
                            int nItemCount = itemList.getLoungePassListItemCount();

                            rectHole.posX = 162.0f;
                            rectHole.posY = 80 * nRowIndex - 265;
                            rectHole.width = 124.0f;
                            rectHole.height = 80 * nItemCount;
                        }
                    }
                }

                _LoungePassGuide.SetActive(true);
            }
        }
    }
}
