/*
 * Drives a top bar with a coin bankroll counter, level and lounge sub-widgets, buy buttons with
 * sale and deal states, piggy and VIP tier icons, and a profile picture. A CountNumber on the
 * bankroll text does the displaying; incBankroll and incBankrollEffect credit the user's coins
 * first and then animate the display. m_nEffectCnt counts flying-coin effects that have not
 * landed, so that early landings only add their amount and the last one animates to the stored
 * total. A Repeater made in Start keeps calling refreshBuyButton for buy-button states and booster
 * timers. onCompleteSetBankroll tints the bankroll and bet red in a slot when coins fall short.
 * Owners registered through makeCoinBoxFloating lift the bankroll box above popups with an
 * overriding Canvas.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class GNBBehaviour : MonoBehaviour
	{
        #region Variables
        /// <summary>
        /// Set in Awake and cleared in OnDestroy, so it is null while no bar exists.
        /// </summary>
        public static GNBBehaviour s_gnb;
        public GameObject _ScrollPopup;
        public GameObject _PrefabCoinInc1;
        public GameObject _PrefabCoinInc2;
        public GameObject _PrefabAddCoinBox;
        public GameObject _FBPic;
        public GameObject _GoBlankPic;
        public GameObject _GOBankrollBox;
        public GameObject _BuyBuyGrp;
        public GameObject _BuyDealGrp;
        public GameObject _BuySaleGrp;
        public GameObject _BuyBuyLHBtn;
        public GameObject _BuyBuyFBtn;
        public GameObject _BuySaleLHBtn;
        public GameObject _BuySaleFBtn;
        public GameObject _TxtDealTime1;
        public GameObject _TxtDealTime2;
        public GameObject _GNBLevel;
        public GameObject _GNBLounge;
        public GameObject m_goBankRoll;
        public GameObject m_goButtonHome;
        public GameObject _GoEffCoinAdd;
        public GameObject _GoBankrollBox;
        public GameObject[] _LoungeTheme_Normal;
        public GameObject[] _LoungeTheme_Lounge;
        public GameObject[] _PiggyTier;
        public GameObject _GrpVIP;
        public GameObject[] _VIPTier;
        public GameObject _BtnWindowScr;

        private Text m_textDealTime1;
        private Text m_textDealTime2;
        private Text m_txtBankRoll;
        private CountNumber m_countNumber;
        private RectTransform m_mainCanvasRt;
        private Transform m_tfmBrankrollBox;
        private GNBLevel m_gnbLevel;
        private GNBLounge m_gnbLounge;
        private Repeater m_repeater;
        /// <summary>
        /// Set by setPositinoInSlot; onCompleteSetBankroll tints texts only while this is true and
        /// a scene data box has been set.
        /// </summary>
        private bool m_bInSlot = false;
        private JMDataBox m_sceneDataBox;
        private bool m_bFullScr;

        /// <summary>
        /// Each entry is one request to lift the bankroll box. Add does not check for duplicates
        /// and Remove drops one occurrence, so an owner that floats twice must release twice.
        /// </summary>
        public List<GameObject> m_coinFloatOwners = new List<GameObject>();
        public List<GameObject> m_loungeFloatOwners = new List<GameObject>();

        /// <summary>
        /// Fetched on first use, which can be Awake's RefreshBankroll. onCompleteSetBankroll is
        /// hooked as the completion callback only when the component is first fetched.
        /// </summary>
        private CountNumber countNumber
        {
            get
            {
                if(m_countNumber == null)
                {
                    m_countNumber = m_goBankRoll.GetComponent<CountNumber>();
                    m_countNumber.Set_OnComplete(onCompleteSetBankroll);
                }
                return m_countNumber;
            }
        }

        public const float INC_COIN_EFFECT_DURATION = 4f;
        /// <summary>
        /// Effects started by incBankrollEffect whose coin box has not finished playing.
        /// incBankroll reads it to choose between adding to the counter and setting the counter to
        /// the total.
        /// </summary>
        private int m_nEffectCnt = 0;
        /// <summary>
        /// Pending delayed call that drops one float request for this bar.
        /// releaseIncEffectBankrollFloat replaces it, and OnDestroy kills it.
        /// </summary>
        private Tween m_twnIncEffBankrollFloat = null;
        #endregion

        /// <summary>
        /// Registers this bar as s_gnb and resets its displays when the bar is created.
        /// </summary>
        private void Awake()
        {
            s_gnb = this;
            _GoBlankPic.SetActive(true);
            _FBPic.SetActive(false);

            _GoEffCoinAdd.SetActive(false);

            m_tfmBrankrollBox = _GOBankrollBox.transform;

            _BtnWindowScr.SetActive(false);

            RefreshBankroll();
        }

        /// <summary>
        /// Fills the references only when they are missing. m_gnbLounge is set nowhere else, so
        /// setSceneDataBox, refreshBuyButton and setInLounge need this call first.
        /// </summary>
        public void cacheObjects()
        {
            if(m_gnbLevel == null)
            {
                m_gnbLevel = _GNBLevel.GetComponent<GNBLevel>();
            }

            if(m_gnbLounge == null)
            {
                m_gnbLounge = _GNBLounge.GetComponent<GNBLounge>();
            }
        }

        /// <summary>
        /// Reparents the target under the scroll popup container and resets its scale. Its local x
        /// and y are set to the container's own local position. Does nothing when no container is
        /// assigned.
        /// </summary>
        public void addScrollPopup(Transform tfmTarget)
        {
            if (_ScrollPopup != null)
            {
                tfmTarget.SetParent(_ScrollPopup.transform);
                tfmTarget.localScale = Vector3.one;
                tfmTarget.localPosition = new Vector3(_ScrollPopup.transform.localPosition.x, _ScrollPopup.transform.localPosition.y, 0f);
            }
        }

        #region Life Cycle
        void Start()
        {
            m_gnbLevel = _GNBLevel.GetComponent<GNBLevel>();

            // The deal time texts stay null until Start has run, which is why setBuyButton checks
            // them before writing.
            m_textDealTime1 = _TxtDealTime1.GetComponent<Text>();
            m_textDealTime2 = _TxtDealTime2.GetComponent<Text>();

            Canvas c = UIHelper.findMainCanvas(transform);
            if(c != null)
            {
                m_mainCanvasRt = c.GetComponent<RectTransform>();
            }

            // Created with 1f; the callback reaches refreshBuyButton, which uses m_gnbLounge, so
            // cacheObjects must have run by the time it fires.
            m_repeater = new Repeater(1f, () => 
            {
                refreshBuyButton();
            });
        }

        /// <summary>
        /// Needs cacheObjects first for m_gnbLounge. onCompleteSetBankroll looks up the slot model
        /// and slot UI in the stored box.
        /// </summary>
        public void setSceneDataBox(JMDataBox dataBox)
        {
            m_sceneDataBox = dataBox;
            m_gnbLounge.setSceneDataBox(dataBox);
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Example: with one effect in flight, incBankroll(500) adds 500 to the counter, and that
        /// effect's landing later settles the display. With none in flight, the counter animates to
        /// the new stored total, or jumps there when bShowAni is false.
        /// </summary>
        public void incBankroll(long coins, bool bShowAni = true)
        {
            GlobalInfo.userinfo.addCoin(coins);

            bool bEffecting = (m_nEffectCnt > 0);

            if (bEffecting == true)
            {
                // While effects run, the counter is handed the increment, as incBankrollEffect's
                // landings do.
                countNumber.Increase_Number(coins);
            }
            else
            {
                long nPresentCoins = GlobalInfo.userinfo.coin;

                if (bShowAni == true)
                {
                    countNumber.Set_NumberAni(nPresentCoins);
                }
                else
                {
                    countNumber.Set_Number(nPresentCoins);
                }

                // Only this branch checks for the max-coin alert. In the effect branch the check
                // runs in RefreshBankrollAni when the last effect lands.
                if (GlobalInfo.userinfo.isMaxCoin())
                {
                    JobMaker.createFSM<RunActionFSM<PopupCheckAlertMaxCoinAction>>().startFSM();
                }
            }
        }

        /// <summary>
        /// Credits the coins at once, then flies a coin prefab from a world position toward the
        /// bankroll box. On arrival a box showing the amount plays; when it finishes, the counter
        /// either gets this amount added or animates to the full stored total.
        /// </summary>
        public void incBankrollEffect(long coins, Vector2 globalStartPos, bool bBankrollFloating)
        {
            GlobalInfo.userinfo.addCoin(coins);

            bool bEffecting = false;

            GameObject objInc = PrefabUtil.Instantiate(_PrefabCoinInc1, transform);
            if(objInc != null)
            {
                // start
                Vector2 vecGnbStartPos = (Vector2)transform.InverseTransformPoint(globalStartPos);

                List<Vector3> points = new List<Vector3>();

                // The path goes through a random point 80 to 200 units left of the start with y
                // between -430 and -550, then a point 160 above it, then the bankroll box.
                // Example: a start x of 0 with picks -120 and -500 gives (-120, -500) and then
                // (-120, -340).
                Vector2 vecOffset = new Vector2(RandomUtil.numberBetween(vecGnbStartPos.x - 80f, vecGnbStartPos.x - 200f), RandomUtil.numberBetween(-430, -550));
                Vector2 vecMidle = new Vector2(vecOffset.x, vecOffset.y + 160f);
                points.Add(vecOffset);
                points.Add(vecMidle);
                points.Add(_GOBankrollBox.transform.localPosition);

                CoinAddEffect cae = objInc.GetComponent<CoinAddEffect>();
                if(cae != null)
                {
                    // 일단 3초간 웨이팅 타임 넣어본다.
                    WaitResponse.needTempFadeInFor(3f);
                    // Counted before the flight starts, so an incBankroll arriving mid-flight only
                    // adds its amount instead of setting the total.
                    bEffecting = true;
                    m_nEffectCnt++;
                    
                    cae.transform.localPosition = vecGnbStartPos;
                    cae.startAni(0, points.ToArray(), () =>
                    {
                        GameObject objCoinBox = PrefabUtil.InstantiateNoPS(_PrefabAddCoinBox, m_tfmBrankrollBox);
                        Text txtCoin = objCoinBox.GetComponentInChildren<Text>(true);
                        if (txtCoin != null)
                        {
                            txtCoin.text = CurrencyFormatter.formatNumber(coins);

                            ContentSizeFitter csf = txtCoin.GetComponent<ContentSizeFitter>();
                            if(csf != null)
                            {
                                csf.SetLayoutHorizontal();
                            }
                        }

                        VfxHelper.Play(_GoEffCoinAdd, true);
                        VfxHelper.Play(objCoinBox, true, 1, () =>
                        {
                            Destroy(objCoinBox);
                            // A non-zero count after the decrement means other effects are still
                            // landing, so only this amount is added. Zero means this was the last,
                            // so the counter animates to the stored total, which already holds
                            // every credited amount.
                            m_nEffectCnt--;

                            D.Log("m_nEffectCnt=" + m_nEffectCnt);
                            bool bContinue = (m_nEffectCnt != 0);
                            if (bContinue == true)
                            {
                                countNumber.Increase_Number(coins);
                            }
                            else
                            {
                                RefreshBankrollAni();
                            }

                            // Each landing releases the float request made when its flight began,
                            // after the delay in releaseIncEffectBankrollFloat.
                            if(bBankrollFloating == true)
                            {
                                releaseIncEffectBankrollFloat();
                            }
                        });
                    });

                    // sound
                    SoundManager.PlayFX("fx_coin_add");
                }
                
                // The request is made at launch, so the bankroll box can stay above popups while
                // coins travel toward it.
                if(bBankrollFloating == true)
                {
                    createIncEffectBankrollFloat();
                }
            }

            // Without a spawned object or a CoinAddEffect nothing will land later, so the display
            // animates to the total right away.
            if(bEffecting == false)
            {
                RefreshBankrollAni();
            }
        }

        private void createIncEffectBankrollFloat()
        {
            makeCoinBoxFloating(gameObject, true);
        }

        /// <summary>
        /// Any earlier pending release is killed with completion, so its removal still takes effect
        /// before a new release is scheduled 3.5 seconds out. Example: landings one second apart
        /// each remove one entry, and the last removal happens 3.5 seconds after the last landing.
        /// </summary>
        private void releaseIncEffectBankrollFloat()
        {
            if (m_twnIncEffBankrollFloat != null)
            {
                if (m_twnIncEffBankrollFloat.IsActive())
                {
                    m_twnIncEffBankrollFloat.Kill(true);
                }
                m_twnIncEffBankrollFloat = null;
            }

            m_twnIncEffBankrollFloat = DOVirtual.DelayedCall(3.5f, () =>
            {
                makeCoinBoxFloating(gameObject, false);
                m_twnIncEffBankrollFloat = null;
            });
        }

        /// <summary>
        /// Parses the number back from the displayed text. Mid-animation it returns what is shown,
        /// not the user's stored coins.
        /// </summary>
        public long getCurrentBankrollDisplay()
        {
            Text txt = getUI_BankrollText();
            long nCoins = CurrencyFormatter.convertToLong(txt.text, false);
            return nCoins;
        }

        /// <summary>
        /// The button handlers only raise global events; whoever listens for those events decides
        /// what happens.
        /// </summary>
        public void onBtnHome()
        {
            D.Log("onBtnHome");

            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_BACK_TO_HOME);
        }

        public void onBuyCoin()
        {
            D.Log("onBuyCoin");
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_MAINSHOP);
        }
        public void onButtonOption()
        {
            D.Log("onButtonOption");
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_OPTION);
        }

        public Text getUI_BankrollText()
        {
            if(m_txtBankRoll == null)
            {
                m_txtBankRoll = m_goBankRoll.GetComponent<Text>();
            }
            return m_txtBankRoll;
        }

        /// <summary>
        /// Jumps to the stored total without animation or the max-coin check; Awake uses it for the
        /// first display.
        /// </summary>
        public void RefreshBankroll()
        {
            countNumber.Set_Number(GlobalInfo.userinfo.coin);
        }

        /// <summary>
        /// Animated version; also opens the max-coin alert when the user is at the coin cap.
        /// </summary>
        public void RefreshBankrollAni()
        {
            countNumber.Set_NumberAni(GlobalInfo.userinfo.coin);

            if (GlobalInfo.userinfo.isMaxCoin())
            {
                JobMaker.createFSM<RunActionFSM<PopupCheckAlertMaxCoinAction>>().startFSM();
            }
        }

        public void refreshLounge()
        {
        }

        public void refreshLevel()
        {
            // Sets level and progress directly, while incLevel animates toward them.
            m_gnbLevel.setLevel(GlobalInfo.userinfo.level, GlobalInfo.userinfo.expRatio);
        }

        public void incLevel()
        {
            m_gnbLevel.incLevelTo(GlobalInfo.userinfo.level, GlobalInfo.userinfo.expRatio);
        }

        public void testLevel()
        {
            m_gnbLevel.setLevel(1, 0.5f);
            m_gnbLevel.incLevelTo(1, 0.8f);
        }

        public void testLevel2()
        {
            m_gnbLevel.incLevelTo(200, 0.4f);
        }

        /// <summary>
        /// Exactly one of the buy and sale groups shows. Inside them the LH button shows when a
        /// deal is active and the F button otherwise. Example: a sale without a deal leaves only
        /// _BuySaleFBtn visible of the four buttons.
        /// </summary>
        public void setBuyButton(bool bSale, bool bDeal, bool bShopBonus, bool bDiceDeal, int nDealReaminSec)
        {
            _BuyBuyGrp.SetActive(!bSale);
            _BuySaleGrp.SetActive(bSale);
            _BuyDealGrp.SetActive(bDeal);

            _BuyBuyLHBtn.SetActive(!bSale && bDeal);
            _BuyBuyFBtn.SetActive(!bSale && !bDeal);

            _BuySaleLHBtn.SetActive(bSale && bDeal);
            _BuySaleFBtn.SetActive(bSale && !bDeal);

            BuyButtonIcon[] ics = GetComponentsInChildren<BuyButtonIcon>(true);
            for (int i = 0; i < ics.Length; i++)
            {
                ics[i].setIcon(bShopBonus, bDiceDeal);
            }

            // The timer is written only while a deal is on. Otherwise the old text stays, hidden
            // along with _BuyDealGrp.
            if (bDeal == true)
            {
                // time
                string strTime = UIHelper.timeMMSS(nDealReaminSec);
                if (m_textDealTime1 != null)
                {
                    m_textDealTime1.text = strTime;
                }
                if (m_textDealTime2 != null)
                {
                    m_textDealTime2.text = strTime;
                }
            }
        }

        /// <summary>
        /// Reads the global billing, home and promotion models and pushes their states into
        /// setBuyButton. Then it passes the level and lounge booster seconds to the sub-widgets. A
        /// missing billing or promotion model leaves its flags false.
        /// </summary>
        public void refreshBuyButton()
        {
            bool bSale = false;
            bool bDeal = false;
            bool bShopBonus = false;
            bool bDicdDeal = false;
            int nDealReaminSec = 0;

			BillingModel bm = galdetra.LanleRex.JobMaker.globalDataBox.getData<BillingModel>();
            HomeModel hm = JobMaker.globalDataBox.getData<HomeModel>();
            PromotionModel pm = JobMaker.globalDataBox.getData<PromotionModel>();

            // sale
            if (bm != null)
            {
                string strProductId = "";
                bSale = bm.isBigSalePeriod(out strProductId);

                // Dice Deal
                bDicdDeal = bm.isDiceDeal();
            }

            // deal
            DealInfo di = hm.getDealShop();
            bDeal = di.isDealShopBtn();
            if (bDeal == true)
            {
                nDealReaminSec = di.remainSec;
            }
            else
            {
                nDealReaminSec = 0;
            }

            // shop bonus
            if (pm != null)
            {
                // Example: a promo with 120 seconds left and coinShopRemain at 0 leaves bShopBonus
                // false.
                if (pm.getPromoRemainSec(PromotionModel.PROMO_SHOPBONUS) <= 0 || hm.rewardVideoInfo.coinShopRemain > 0)
                {
                    // shop bonus는 끝났거나 혹은 오늘 남은 cuopon이 있으면
                    bShopBonus = true;
                }
            }

            setBuyButton(bSale, bDeal, bShopBonus, bDicdDeal, nDealReaminSec);

            // level, lounge booster
            int nLoungeBoomSec = hm.getRemainSec(ItemInfo.LOUNGEBOOM);
            int nLevelBoomSec = hm.getRemainSec(ItemInfo.LEVELBOOM);
            m_gnbLevel.setBoosterRemainSec(nLevelBoomSec);
            m_gnbLounge.setLoungeRemainSec(nLoungeBoomSec);
        }

        /// <summary>
        /// Shows only the tier whose index equals the deposit step; a step outside the array hides
        /// every tier.
        /// </summary>
        public void refreshPiggy()
        {
            int nStep = GlobalInfo.userinfo.getPiggyDepositStep();
            for (int i = 0; i < _PiggyTier.Length; i++)
            {
                _PiggyTier[i].SetActive(i == nStep);
            }
        }

        /// <summary>
        /// Same rule as refreshPiggy: only the index equal to vipTier is shown.
        /// </summary>
        public void refreshVipTier()
        {
            int vipTier = GlobalInfo.userinfo.vipTier;
            for (int i = 0; i < _VIPTier.Length; i++)
            {
                _VIPTier[i].SetActive(i == vipTier);
            }
        }

        /// <summary>
        /// Swaps the normal and lounge themed objects and forwards the state. It needs cacheObjects
        /// for m_gnbLounge.
        /// </summary>
        public void setInLounge(bool bInLounge)
        {
            if (_LoungeTheme_Normal != null)
            {
                for (int i = 0; i < _LoungeTheme_Normal.Length; i++)
                {
                    _LoungeTheme_Normal[i].SetActive(!bInLounge);
                }
            }

            if (_LoungeTheme_Lounge != null)
            {
                for (int i = 0; i < _LoungeTheme_Lounge.Length; i++)
                {
                    _LoungeTheme_Lounge[i].SetActive(bInLounge);
                }
            }

            m_gnbLounge.setInLounge(bInLounge);
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Stops the repeater and any pending float release so neither runs against this destroyed
        /// bar, then clears the static reference.
        /// </summary>
        private void OnDestroy()
        {
            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }

            if (m_twnIncEffBankrollFloat != null)
            {
                m_twnIncEffBankrollFloat.Kill();
                m_twnIncEffBankrollFloat = null;
            }

            s_gnb = null;
        }

        /// <summary>
        /// While any owner remains, the box gets an overriding Canvas at the order PopupManager
        /// returns for the offset. The offset is +1 for a request aimed at the next popup, -1 on a
        /// release, and 0 otherwise. An order of zero or less leaves the Canvas as it was. When the
        /// last owner leaves, override sorting is turned off. Releasing an owner not in the list
        /// changes nothing.
        /// </summary>
        public void makeCoinBoxFloating(GameObject owner, bool bFloating, bool bOnNextPopup = false)
        {
            int nOffset = 0;

            if (bFloating == true)
            {
                if(bOnNextPopup == true)
                {
                    nOffset++;
                }
                m_coinFloatOwners.Add(owner);
            }
            else
            { 
                if (m_coinFloatOwners.Remove(owner) == false)
                {
                    return;
                }

                nOffset--;
            }

            if (m_coinFloatOwners.Count > 0)
            {
                int nSorting = PopupManager.getSortingLayerForGNB(nOffset);
                if (nSorting > 0)
                {
                    addCanvas(_GOBankrollBox, nSorting);
                }
            }
            else
            {
                removeCanvas(_GOBankrollBox);
            }
        }

        /// <summary>
        /// Keeps its owner list the same way as makeCoinBoxFloating. Releasing an owner not in the
        /// list returns at once.
        /// </summary>
        public void makeLoungeFloating(GameObject owner, bool bFloating, bool bOnNextPopup = false)
        {
            int nOffset = 0;

            if (bFloating == true)
            {
                if (bOnNextPopup == true)
                {
                    nOffset++;
                }
                m_loungeFloatOwners.Add(owner);
            }
            else
            {
                if (m_loungeFloatOwners.Remove(owner) == false)
                {
                    return;
                }

                nOffset--;
            }
        }

        /// <summary>
        /// Reuses an existing Canvas or adds one, then puts it on the slot_popup sorting layer at
        /// the given order, so the object draws by that order instead of its parent's.
        /// </summary>
        private void addCanvas(GameObject go, int sortingOrder)
        {
            Canvas c = go.GetComponent<Canvas>();
            if (c == null)
            {
                c = go.AddComponent<Canvas>();
            }

            c.overrideSorting = true;
            c.sortingLayerName = "slot_popup";
            c.sortingOrder = sortingOrder;
        }

        /// <summary>
        /// Keeps the Canvas component and only drops override sorting, so the object follows its
        /// parent canvas again and a later addCanvas reuses it.
        /// </summary>
        private void removeCanvas(GameObject go)
        {
            Canvas c = go.GetComponent<Canvas>();
            if (c != null)
            {
                c.overrideSorting = false;
            }
        }

        /// <summary>
        /// Fetches only while logged in and the picture is not yet shown. The blank placeholder
        /// stays until the callback sets the sprite. The null check covers the bar being destroyed
        /// before the picture arrives.
        /// </summary>
        public void refreshFB()
        {
            bool bLogin = FBManager.gs_bInLoggedIn;
            if (bLogin && !_FBPic.activeSelf)
            {
                _GoBlankPic.SetActive(true);
                _FBPic.SetActive(false);
                UserPictureManager.gs_oInstance.GetFBPicture("me", (spr) =>
                {
                    if(_FBPic != null)
                    {
                        Image img = _FBPic.GetComponent<Image>();
                        if (img != null)
                        {
                            _FBPic.SetActive(true);
                            _GoBlankPic.SetActive(false);
                            img.sprite = spr;
                        }
                    }
                });
            }
        }

        public void colorBankroll(Color color)
        {
            Text ui_txt = getUI_BankrollText();
            ui_txt.color = color;
        }

        /// <summary>
        /// Runs when the counter finishes setting a number. Example: 900 stored coins with a
        /// minimum bet of 1000 turns the bankroll red. With a current total bet of 500 the bet
        /// stays yellow, since the comparisons use stored coins rather than the displayed value.
        /// </summary>
        public void onCompleteSetBankroll()
        {
            if (m_bInSlot == true && m_sceneDataBox != null)
            {
                long nShowCoins = countNumber.Get_Number();

                SlotModel slotModel = m_sceneDataBox.findData<SlotModel>();
                if (slotModel != null)
                {
                    long nUserCoins = GlobalInfo.userinfo.coin;
                    if (nUserCoins < slotModel.getMinBet())
                    {
                        colorBankroll(Color.red);
                    }
                    else 
                    {
                        colorBankroll(Color.white);
                    }
                    
                    SlotUI slotUi = m_sceneDataBox.findData<SlotUI>();
                    if(slotUi.bottomUI != null)
                    {
                        long nWasBet = slotModel.getCurrentTotalBet();
                        if (nUserCoins < nWasBet)
                        {
                            slotUi.bottomUI.colorBet(Color.red);
                        }
                        else
                        {
                            slotUi.bottomUI.colorBet(Color.yellow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The home button shows only in a slot and the VIP group only outside one. This also turns
        /// the bankroll tinting in onCompleteSetBankroll on or off.
        /// </summary>
        public void setPositinoInSlot(bool bInSlot)
        {
            m_bInSlot = bInSlot;

            if (m_goButtonHome != null)
            {
                m_goButtonHome.SetActive(bInSlot);
            }

            if (_GrpVIP != null)
            {
                _GrpVIP.SetActive(!bInSlot);
            }
        }

        /// <summary>
        /// Leaves fullscreen and hides this button; Awake also starts it hidden.
        /// </summary>
        public void onButtonWindowScr()
        {
            Screen.fullScreen = false;
            _BtnWindowScr.SetActive(false);
        }
        #endregion
    }
}
