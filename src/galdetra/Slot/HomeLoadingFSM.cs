/*
 * Builds the state machine that takes the app from launch to the home scene. The order is: choose
 * a login method, log in, join through the web server, show the promo screen, run a chain of
 * server packet requests, download asset bundles, attach common sound resources and load the home
 * level. Each state chains actions and maps finish and error events to the next state. Most error
 * states show a popup and then rerun the state that failed. Every action shares the data box
 * passed in, progress is pushed at fixed percentages, and the promo screen transform is handed to
 * the promo download step.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class HomeLoadingFSM : JMFSM
    {
        /// <summary>
        /// Parent transform for the promo screen, kept so build can pass it to
        /// DownloadPromoScreenAction.
        /// </summary>
        private Transform m_tfmPromoScr;

        /// <summary>
        /// The data box and promo transform are stored before build, which uses the transform when
        /// wiring the promo step.
        /// </summary>
        public HomeLoadingFSM(JMDataBox slotDataBox, Transform tfmPromoScr) : base("LoadingHomeFSM")
        {
            this.m_tfmPromoScr = tfmPromoScr;
            setDataBox(slotDataBox);
            build();
        }

        protected virtual void init()
        {
        }

        protected virtual void build()
        {
            // Only the first state is created with the flag set to true; all others pass false.
            JMState Initial = createState("HL_INIT", true);
            JMState Check = createState("HL_CHECK_LOGIN", false);
            JMState ChooseLogin = createState("HL_CHOOSE_LOGIN", false);
            JMState Wait = createState("HL_WAIT_FOR_FBLOGIN", false);
            JMState LoginFB = createState("HL_LOGIN_AS_FACEBOOK", false);
            JMState ErrorFB = createState("HL_ERROR_LOGIN_FB", false);
            JMState ErrorGuest = createState("HL_ERROR_LOGIN_GUEST", false);
            JMState LoginGuest = createState("HL_LOGIN_AS_GUEST", false);

            JMState StartLoad = createState("HL_START_LOAD", false);

            JMState PHPJoin = createState("HL_PHP_JOIN", false);
            JMState PopupGDPR = createState("HL_POPUP_GDPR", false);
            JMState StartPromoScr = createState("HL_PROMOSCR", false);
            JMState ErrPHPJoin = createState("HL_ERROR_JOIN", false);
            JMState NetErrorJoin = createState("HL_NET_ERROR_JOIN", false);

            JMState ErrLogin = createState("HL_LOGIN_TO_GS", false);

            JMState InitPurchase = createState("HL_INIT_PURCHASE", false);
            JMState ErrInitPurchase = createState("HL_ERROR_INIT_PURCHASE", false);
            JMState SpawnPollJackpot = createState("HL_SPAWN_JACKPOTFSM", false);
            JMState PacketPromo = createState("HL_PACKET_PROMO", false);
            JMState PacketMission = createState("HL_PACKET_MISSION", false);
            JMState PacketAd = createState("HL_PACKET_ADINFO", false);
            JMState PopupWelcome = createState("HL_POPUP_WELCOME", false);
            JMState PacketSlotList = createState("HL_PACKET_SLOTLIST", false);
            JMState ErrSlotList = createState("HL_ERROR_SLOTLIST", false);
            JMState NetErrorSlotList = createState("HL_NET_ERROR_SLOTLIST", false);

            JMState WaitPromo = createState("HL_WAIT_PROMO", false);
            JMState DownLoadAB = createState("DOWNLOAD_ASSET_BUNDLE", false);
            JMState NetErrorAB = createState("ERROR_NETWORK_ASSETBUNDLE", false);
            JMState LoadLevel = createState("LOAD_LEVEL_HOME", false);

            JMState CommonSndRes = createState("HL_COMMON_SND_RES", false);
            JMState HomeFSM = createState("SPAWN_HOME_FSM", false);

            JMState Exit = createState("HL_EXIT", false);

            // Runs initial setup, sets progress to 5% with a message, then goes to the login
            // choice.
            Initial.addAction<InitLoadHomeAction>().addAction<LoadProgressAction>(5, "The jam packed coins are making the bomb rumble!").onFinish(ChooseLogin);
            // The popup action may raise either event straight away when the platform or a saved
            // login decides the method, so the popup is not always shown.
            ChooseLogin.addAction<PopupChooseLoginAction>().onEvent(LoginEvent.LOGIN_AS_FACEBOOK, Wait).onEvent(LoginEvent.LOGIN_AS_GUEST, LoginGuest);
            // A short wait of 0.8 comes before the Facebook login.
            Wait.addAction<WaitAction>(0.8f).onFinish(LoginFB);
            // TRY_AGAIN returns to the login choice; a status error shows a popup and then also
            // returns there; success goes on to the web join.
            LoginFB.addAction<LoginAsFacebookAction>().onEvent(LoginEvent.TRY_AGAIN, ChooseLogin).onEvent(ErrorEvent.ERROR_WITH_STATUS, ErrorFB).onFinish(PHPJoin);
            ErrorFB.addAction<PopupStatusAction>().onFinish(ChooseLogin);
            LoginGuest.addAction<LoginAsGuestAction>().onEvent(ErrorEvent.NETWORK_ERROR, ErrorGuest).onFinish(PHPJoin);
            // A guest network error shows a popup and then reruns the guest login, looping until
            // it succeeds.
            ErrorGuest.addAction<PopupNetworkErrorAction>("guest login error").onFinish(LoginGuest);

            // The join sets progress to 6%; the GDPR event leads to the policy popup, which then
            // continues to the promo screen.
            PHPJoin.addAction<LoadProgressAction>(6).addAction<PHPJoinAction>().onEvent(ErrorEvent.NETWORK_ERROR, NetErrorJoin).onEvent(ErrorEvent.ERROR_WITH_STATUS, ErrPHPJoin).onEvent(PHPJoinAction.EVENT_POPUP_GDPR_AGREE, PopupGDPR).onFinish(StartPromoScr);
            // Both kinds of join error show a popup and then rerun the join.
            NetErrorJoin.addAction<PopupNetworkErrorAction>("Network Error (joinMobile.php)").onFinish(PHPJoin);
            ErrPHPJoin.addAction<PopupStatusAction>().onFinish(PHPJoin);
            PopupGDPR.addAction<PopupAgreePolicyAction>().onFinish(StartPromoScr);

            // A network error while fetching the promo screen goes back to the join rather than
            // retrying only the download; on finish the flow enters the state named
            // HL_LOGIN_TO_GS.
            StartPromoScr.addAction<DownloadPromoScreenAction>(this.m_tfmPromoScr).onEvent(ErrorEvent.NETWORK_ERROR, PHPJoin).onFinish(ErrLogin);
            // The login packet runs at 8% and re-enters the same state on packet failure, retrying
            // until it succeeds; the jackpot polling machine is spawned after that.
            ErrLogin.addAction<LoadProgressAction>(8).addAction<PacketFSM<PacketLoginAction>>().onEvent(ErrorEvent.PACKET_FAIL, ErrLogin).onFinish(SpawnPollJackpot);
            SpawnPollJackpot.addAction<ReSpawnNoDestoryFSMAction<PollJackpotFSM>>().onFinish(InitPurchase);
            // Purchase setup runs at 11%; a status error shows a popup but still continues to the
            // promo packet, so that failure does not block loading.
            InitPurchase.addAction<LoadProgressAction>(11).addAction<InitPurchaseAction>().onEvent(ErrorEvent.ERROR_WITH_STATUS, ErrInitPurchase).onFinish(PacketPromo);
            ErrInitPurchase.addAction<PopupStatusAction>().onFinish(PacketPromo);
            // The promotions packet runs at 14% and is retried on failure; the welcome popup
            // follows.
            PacketPromo.addAction<LoadProgressAction>(14).addAction<PacketFSM<PacketAllPromoAction>>().onEvent(ErrorEvent.PACKET_FAIL, PacketPromo).onFinish(PopupWelcome);
            PopupWelcome.addAction<PopupWelcomeAction>().onFinish(PacketMission);
            // The mission packet runs at 17% and is retried on failure.
            PacketMission.addAction<LoadProgressAction>(17).addAction<PacketFSM<PacketGetMissionAction>>().onEvent(ErrorEvent.PACKET_FAIL, PacketMission).onFinish(PacketAd);
            // The ad info packet at 18% goes to the slot list on failure as well as on success, so
            // missing ad info never stops loading.
            PacketAd.addAction<LoadProgressAction>(18).addAction<PacketFSM<PacketGetAdInfoAction>>().onEvent(ErrorEvent.PACKET_FAIL, PacketSlotList).onFinish(PacketSlotList);
            // The slot list packet at 20% is passed false. On failure the flow goes back to the
            // promotions packet, so promo, welcome popup, mission and ad info all run again before
            // the slot list is retried.
            PacketSlotList.addAction<LoadProgressAction>(20, "The exponential amount of coins is bursting out!").addAction<PacketFSM<PacketSlotListAction>>(false).onEvent(ErrorEvent.PACKET_FAIL, PacketPromo).onFinish(StartLoad);
            NetErrorSlotList.addAction<PopupNetworkErrorAction>("Network Error (SlotList)").onFinish(PacketSlotList);
            ErrSlotList.addAction<PopupStatusAction>().onFinish(PacketSlotList);

            // StartLoad passes straight on to the asset bundle download.
            StartLoad.addAction<DoNothingAction>().onFinish(DownLoadAB);

            // The download sequence is given the range 11 to 95; a network error shows a popup and
            // then restarts the download.
            DownLoadAB.addAction<HomeDownloadActionSeq>(11, 95).onEvent(ErrorEvent.NETWORK_ERROR, NetErrorAB).onFinish(CommonSndRes);
            NetErrorAB.addAction<PopupNetworkErrorAction>("Network Error (Asset Bundle)").onFinish(DownLoadAB);

            // Attaches the common sound resource prefab before the final wait.
            CommonSndRes.addAction<AttachPrefabAFSM>(AssetDefine.PREFAB_COMMON_SOUND_RES, null, 0, 0, false).onFinish(WaitPromo);
            // At 95% the flow waits with the minimum SlotDefine.MINIMUM_HOME_PROMO_LOAD and the
            // range 95 to 100 before loading the level.
            WaitPromo.addAction<LoadProgressAction>(95, "BoomBoom Casino loading complete!").addAction<WaitMinimumLoadAction>(SlotDefine.MINIMUM_HOME_PROMO_LOAD, 95, 100).onFinish(LoadLevel);
            // At 100% the home level is loaded and the machine moves to its exit state.
            LoadLevel.addAction<LoadProgressAction>(100, "BoomBoom Casino loading complete!").addAction<LoadLevelHomeAction>().onFinish(Exit);

            // Exit hands control to endFSM to close the machine.
            Exit.addAction<DoNothingAction>().onFinish(endFSM);
        }
    }
}
