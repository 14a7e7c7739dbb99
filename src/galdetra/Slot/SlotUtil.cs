/*
 * Collects the client's UI shortcuts and the return-to-home scene flow. procPromoBanner turns a
 * promo banner's main and sub strings into a global event, a popup FSM or a slot entry, and each
 * open* helper fires one global event. On Start, BackToHomeManager puts its theme objects and
 * progress callbacks into the scene data box and then runs BackToHomeFSM. That FSM's first state
 * may swap in a seasonal theme through LoadSeasonThemeAction, and its later states refresh assets,
 * promos and the slot list before loading the home or lounge scene. RewardVideoInfo mirrors the
 * server's ad reward counters.
 */
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
    // 게임 규칙 or Util
    public class SlotUtil
    {
        /// <summary>
        /// Strings are compared exactly and case-sensitively, and an unknown main or sub does
        /// nothing. For "slot" the sub is upper-cased into the slot id, so ("slot", "abc") enters
        /// "ABC"; sub must not be null on that path because ToUpper is called on it.
        /// </summary>
        static public void procPromoBanner( string main, string sub )
        {
            if( main == "popup" )
            {
                if( sub == "coin")
                {
                    // "coin" goes through the auto tab, which fires the main shop event.
                    openCoinShop( DispCoinShopTab.Coin_Auto );
                }
                else if( sub == "booster")           
                {
                    openCoinShop(DispCoinShopTab.Booster);
                }
                else if( sub == "tossboom")
                {
                    JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_BOOSTER_WITH_GUIDE_TOSS);
                }
                else if( sub == "piggy")
                {
                    JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_GNB_PIGGY);
                }
                else if( sub == "setting" )
                {
                    openSetting();
                }
                else if (sub == "fbconnect")
                {
                    JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_OPTION_WITH_GUIDE);
                }
                else if (sub == "mybp")
                {
                    SlotUtil.openMyBPInfo();
                }
                else if (sub == "mission")
                {
                    SlotUtil.openMission();
                }
                else if (sub == "chestguide")
                {
                    JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_FRIENDS_WITH_GUIDE);
                }
                else if (sub == "friend" || sub == "friends")
                {
                    // Both "friend" and "friends" are accepted, just as "gift" and "giftbox" are
                    // below.
                    SlotUtil.openFriends();
                }
                else if (sub == "gift" || sub == "giftbox" )
                {
                    SlotUtil.openGift();
                }
                else if (sub == "invite")
                {
                    SlotUtil.openInvite();
                }
                else if ( sub == "vip")
                {
                    SlotUtil.openVip();
                }
                else if (sub == "lounge")
                {
                    SlotUtil.openLounge();
                }
                else if (sub == "lobbybonusinfo")
                {
                    JobMaker.createFSM<RunActionFSM<PopupLobbyBonusInfoAction>>().startFSM();
                }
                else if (sub == "dmissioninfo")
                {
                    JobMaker.createFSM<RunActionFSM<PopupDMissionInfoAction>>().startFSM();
                }
                else if (sub == "loungerenewal")
                {
                    JobMaker.createFSM<RunActionFSM<PopupLoungeRenewalAction>>(true).startFSM();
                }
                else if (sub == "league")
                {
                    JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_LEAGUE);
                }
                else if (sub == "seasonevent")
                {
                    JobMaker.createFSM<RunActionFSM<PopupSeasonEventAction>>(true).startFSM();
                }
            }
            else if( main == "slot" )
            {
                SlotUtil.enterSlot(sub.ToUpper());
            }
        }

        /// <summary>
        /// Only Coin_Auto and Booster raise an event; any other tab value is ignored.
        /// </summary>
        static public void openCoinShop( DispCoinShopTab eCoinShopTab)
        {
            // do auto select
            if ( eCoinShopTab == DispCoinShopTab.Coin_Auto)
            {
                JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_MAINSHOP);
            }
            else if( eCoinShopTab == DispCoinShopTab.Booster)
            {
                JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_BOOSTER);
            }
        }

        static public void openSetting()
        {
            // 설정창
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_OPTION);
        }

        static public void openMyBPInfo()
        {
            JobMaker.triggerGlobalEvent(GlobalEvent.POPUP_BPINFO);
        }

        static public void openMission()
        {
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_MISSION);
        }

        static public void openFriends()
        {
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_FRIENDS);
        }

        static public void openGift()
        {
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_GIFT);
        }

        static public void openInvite()
        {
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_INVITE);
        }

        static public void openVip()
        {
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_VIP);
        }

        static public void openLounge()
        {
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_GNB_LOUNGE);
        }

        static public void backToHome()
        {
            // Does exactly what loadHomeScene does.
            loadHomeScene();
        }

        static public void loadHomeScene()
        {
            // JobMaker.clearOnLoad runs before the scene load is requested, and
            // loadHomeLoungeScene below keeps the same order.
            JobMaker.clearOnLoad();
            Controller.loadHomeScene();
        }

        static public void loadHomeLoungeScene()
        {
            JobMaker.clearOnLoad();
            Controller.loadLoungeScene();
        }

        static public void enterSlot(string slotId)
        {
            // Null or empty ids are ignored; otherwise a SlotEnterFSM is created with the id and
            // started.
            if( string.IsNullOrEmpty( slotId ) )
                return;

            JobMaker.createFSM<SlotEnterFSM>(slotId).startFSM();
        }

        static public void sendConversionData()
        {
            if (string.IsNullOrEmpty(GlobalInfo.logConversionData))
                return;
        }

        static public string getPopupNameSnapShot()
        {
            // Joins the names of the PopupBehaviour objects under the popup manager's root with
            // "/", in Unity's hierarchy order, after removing the "(Clone)" suffix that Unity adds
            // to instantiated objects. For example, "PopupGift(Clone)" and then "PopupVip(Clone)"
            // give "PopupGift/PopupVip". Inactive popups are skipped, and the result is empty when
            // the root is missing or holds no popups.
            string snapShot = string.Empty;
            Transform tRoot = SlotFramework.PopupManager.getPMTransform();
            if( tRoot != null )
            {
                PopupBehaviour[] childs = tRoot.GetComponentsInChildren<PopupBehaviour>();
                if( childs != null)
                {
                    for (int i = 0; i < childs.Length; ++i)
                    {
                        if (!string.IsNullOrEmpty(snapShot))
                            snapShot += "/";
                        snapShot += childs[i].name.Replace("(Clone)", string.Empty);
                    }
                }
            }
            return snapShot;
        }

        // App New Install session 을 확인하기 위해서 PacketStealth를 사용함.
        static public bool s_bSentTryEnterSlot = false;
        static public void logEnterSlot()
        {
            // The static flag makes this run once per app process; later calls return at once.
            if (s_bSentTryEnterSlot)
                return;

            s_bSentTryEnterSlot = true;
            JMFSM fsm = JobMaker.createFSM<PacketStealthFSM<PacketSendLog>>("app_TryEnterSlot");
            // Marked dontDestroyOnLoad so this FSM is kept through the scene loads that follow.
            fsm.dontDestroyOnLoad = true;
            fsm.startFSM();

            PlatformBridge.xapi.log_trackUserExit("app_TryEnterSlot"); 
        }
    }

    public class InitBackHomeAction : JMAction
    {
        protected override void onEnter()
        {
            // Finishes at once, as the first action of the init state.
            finish();
        }
    }

    public class LoadSeasonThemeAction : LoadAssetBundleAction
    {
        protected override void onEnter()
        {
            // The seasonal prefab is loaded only during the promo period, with a non-empty theme
            // name, and when a prefab of that name exists in the main asset bundle. In every other
            // case the normal theme is shown and the action finishes so the FSM moves on.
            useMainAssetBundle();

            string themeName = string.Empty;
            if (GlobalInfo.isPromoScrBthPeriod())
            {
                themeName = GlobalInfo.promoscr_bth_name;
            }

            bool exist = false;
            if (!string.IsNullOrEmpty(themeName))
            {
                exist = AssetDefine.existPrefabMainAsset(themeName);
            }

            if (exist)
            {
                load(themeName);
            }
            else
            {
                BackToHomeUI data = dataBox.getData<BackToHomeUI>();
                data.showSeasonTheme(false);
                finish();
            }
        }

        protected override void onLoadCompete(GameObject prefab)
        {
            // If the season holder is missing, the prefab is not instantiated and both theme
            // objects stay inactive as Start left them; finish is called either way.
            BackToHomeUI data = dataBox.getData<BackToHomeUI>();
            if (data._GoSeasonTheme != null)
            {
                PrefabUtil.Instantiate(prefab, data._GoSeasonTheme.transform);
                data.showSeasonTheme(true);
            }
            finish();
        }
    }

    internal class BackToHomeManager : SceneManager
    {
        override protected void init()
        {
            base.init();
        }

        /// <summary>
        /// These are assigned in the editor. Start calls SetActive on both theme objects, so those
        /// two must be set.
        /// </summary>
        public GameObject _GoNormalTheme;
        public GameObject _GoSeasonTheme;
        public GameObject m_goProgImage;
        public GameObject m_goProgDesc;

        private JMFSM m_fsmLoadingHome;
        private UnityEngine.UI.Image m_imageProg;
        private UnityEngine.UI.Text m_textProgDesc;

        private void onLoadProgreesPercent(float fPercent)
        {
            if (m_imageProg != null)
            {
                // Percent runs from 0 to 100, so 30 becomes a fill of 0.3.
                m_imageProg.fillAmount = fPercent / 100;
            }
        }

        private void onLoadProgreesDesc(string strProgDesc)
        {
            if (m_textProgDesc != null)
            {
                m_textProgDesc.text = strProgDesc;
            }
        }

        void Start()
        {
            if (m_goProgImage != null)
            {
                m_imageProg = m_goProgImage.GetComponent<UnityEngine.UI.Image>();
            }
            if (m_goProgDesc != null)
            {
                m_textProgDesc = m_goProgDesc.GetComponent<UnityEngine.UI.Text>();
            }

            // The theme objects and progress callbacks go into the scene data box before the FSM,
            // which is given the same box, is started. LoadSeasonThemeAction reads BackToHomeUI
            // from that box in the very first state.
            var backToHomeDataBox = m_sceneDataBox.getData<BackToHomeUI>();
            backToHomeDataBox._GoNormalTheme = _GoNormalTheme;
            backToHomeDataBox._GoSeasonTheme = _GoSeasonTheme;
            // Both themes start hidden; LoadSeasonThemeAction, through showSeasonTheme, decides
            // which one appears.
            _GoNormalTheme.SetActive(false);
            _GoSeasonTheme.SetActive(false);

            var loadingUIData = m_sceneDataBox.getData<LoadingHomeUI>();
            var progData = m_sceneDataBox.getData<LoadProgressData>();
            progData.onProgressPercent = onLoadProgreesPercent;
            progData.onProgressDesc = onLoadProgreesDesc;
            progData.resetProgress();

            // The trip ends in the lounge only when the previous scene's name starts with "slot_"
            // and HomeModel reports the lounge; otherwise it ends at home.
            bool bBackToLounge = Controller.getPrevScene().StartsWith("slot_") && JobMaker.globalDataBox.getData<HomeModel>().isInLounge();
            m_fsmLoadingHome = new BackToHomeFSM(bBackToLounge, m_sceneDataBox);
            m_fsmLoadingHome.startFSM();

            // Coming back from the lounge scene resets the slot list's stored position.
            if (Controller.getPrevScene() == AssetDefine.SCENE_LOUNGE)
            {
                SlotListView.resetLastPos();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            m_fsmLoadingHome = null;
        }
    }

    public class BackToHomeUI : IJMData
    {
        public GameObject _GoNormalTheme;
        public GameObject _GoSeasonTheme;

        public void showSeasonTheme(bool bShow)
        {
            // Exactly one of the two objects is active afterwards; both must be non-null.
            _GoNormalTheme.SetActive(!bShow);
            _GoSeasonTheme.SetActive(bShow);
        }
    }

    public class BackToHomeFSM : JMFSM
    {

        public BackToHomeFSM(bool bBackToLounge, JMDataBox slotDataBox) : base("BackToHomeFSM")
        {
            // The data box is attached before build creates the states and their actions.
            setDataBox(slotDataBox);
            build(bBackToLounge);
        }

        protected virtual void init()
        {
        }

        protected virtual void build(bool bBackToLounge)
        {
            JMState standby = createState("BTH_INIT", true);
            JMState assetRefresh = createState("BTH_NETWORK_ASSET", false);
            JMState promoRefresh = createState("BTH_NETWORK_PROMO", false);
            JMState slotListRefresh = createState("BTH_NETWORK_SLOTLIST", false);
            JMState loadScene = createState("BTH_HOME", false);
            JMState exit = createState("BTH_EXIT", false);

            standby
                .addAction<InitBackHomeAction>()
                .addAction<LoadSeasonThemeAction>()
                .addAction<LoadProgressAction>(0, "loading home ...")
                .onFinish(assetRefresh);

            // Each network refresh moves to the next state on PACKET_FAIL just as it does on
            // finish, so a failed request does not stop the trip home. Progress is reported at 0,
            // 10, 20 and 30, then at 50 before the scene load, whose action covers 50 to 100.
            assetRefresh
                .addAction<LoadProgressAction>(10, "refresh asset ...")
                .addAction<PacketFSM<PacketAssetAction>>()
                .onEvent(ErrorEvent.PACKET_FAIL, promoRefresh)
                .onFinish(promoRefresh);

            promoRefresh
                .addAction<LoadProgressAction>(20, "refresh promo ...")
                .addAction<PacketFSM<PacketAllPromoAction>>()
                .onEvent(ErrorEvent.PACKET_FAIL, slotListRefresh)
                .onFinish(slotListRefresh);

            slotListRefresh
                .addAction<LoadProgressAction>(30, "refresh slotlist")
                .addAction<PacketFSM<PacketSlotListAction>>(bBackToLounge)
                .onEvent(ErrorEvent.PACKET_FAIL, loadScene)
                .onFinish(loadScene);

            loadScene
                .addAction<LoadProgressAction>(50, "loading home ...")
                .onFinish(exit);
            // The level action is added after the progress action of this state. bBackToLounge
            // chooses the lounge or home load here and is also passed to the slot list request
            // above.
            if (bBackToLounge)
                loadScene.addAction<LoadLevelLoungeAction>(50,100);
            else
                loadScene.addAction<LoadLevelHomeAction>(50, 100);

            exit
                .addAction<UnLoadABLevelAction>("BackToHome")
                .onFinish(endFSM)
                ;
        }
    }


    // Ingame에서 사용하는 데이터는 여기서
    public class RewardVideoInfo
    {
        public int coinShopRemain;
        public long coinShopBonus;
        public long lastRecvCoinShop;
        public int allinRemain;
        public long allinBonus;
        public long lastRecvAllin;
        public int inboxRemain;
        public long inboxBonus;
        public long lastRecvInbox;
        public long inboxWaitTime;
        public int replayWheelbonusAdRemain;
        public long lastReplayWheel;
        public int replayBallbonusAdRemain;
        public long lastReplayBall;
        public int replaySevenbonusAdRemain;
        public long lastReplaySeven;
        public int skipToWheelbonusAdRemain;
        public long lastSkipToWheel;
        public int skipToBallbonusAdRemain;
        public long lastSkipToBall;
        public int skipToSevenbonusAdRemain;
        public long lastSkipToSeven;
        public long lastRecvTimeReward;
        public int lastActionType;
        public string lastActionToken;

        public int getRemainSecForInbox()
        {
            // Time left before the inbox reward can be taken again, computed as the wait end minus
            // the server's now. With lastRecvInbox 1000, inboxWaitTime 600 and now 1300 the result
            // is 300; once the wait has passed it is zero or negative.
            long tWaitEnd = lastRecvInbox + inboxWaitTime;
            long tNow = TimeUtil.getServerTimeStamp();
            return (int)(tWaitEnd - tNow);
        }

        public void importRV(AdInfo adInfo )
        {
            // Copies each AdInfo field one for one; no value is computed.
            coinShopRemain= adInfo.coinShopRemain;
            coinShopBonus= adInfo.coinShopBonus;
            lastRecvCoinShop= adInfo.lastRecvCoinShop;
            allinRemain= adInfo.allinRemain;
            allinBonus= adInfo.allinBonus;
            lastRecvAllin= adInfo.lastRecvAllin;
            inboxRemain= adInfo.inboxRemain;
            inboxBonus= adInfo.inboxBonus;
            lastRecvInbox= adInfo.lastRecvInbox;
            inboxWaitTime= adInfo.inboxWaitTime;
            replayWheelbonusAdRemain= adInfo.replayWheelbonusAdRemain;
            lastReplayWheel= adInfo.lastReplayWheel;
            replayBallbonusAdRemain= adInfo.replayBallbonusAdRemain;
            lastReplayBall= adInfo.lastReplayBall;
            replaySevenbonusAdRemain= adInfo.replaySevenbonusAdRemain;
            lastReplaySeven= adInfo.lastReplaySeven;
            skipToWheelbonusAdRemain= adInfo.skipToWheelbonusAdRemain;
            lastSkipToWheel= adInfo.lastSkipToWheel;
            skipToBallbonusAdRemain= adInfo.skipToBallbonusAdRemain;
            lastSkipToBall= adInfo.lastSkipToBall;
            skipToSevenbonusAdRemain= adInfo.skipToSevenbonusAdRemain;
            lastSkipToSeven= adInfo.lastSkipToSeven;
            lastRecvTimeReward= adInfo.lastRecvTimeReward;
            lastActionType= adInfo.lastActionType;
            lastActionToken= adInfo.lastActionToken;
        }

    }

}
