/*
 * Drives a slot session from setup to repeated spins. Init actions run first, then a sequencer
 * loads shared and slot prefabs, the reel state sets up the bottom UI and displays, and an intro
 * plays before the idle loop. Each spin goes through idle, ready, wait for a button or an auto
 * event, and a per-spin reset. It then runs the cascade or the normal game machine, as chosen by
 * IsCascadeSlotAction. After the game, result, alert and offer states run in a fixed chain back to
 * idle. Start-spin failures and errors turn auto spin off, show a popup and also return to idle.
 */
using UnityEngine;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    // check no cascade mode -> cascadeslotfsm
    public class IsCascadeSlotAction : JMAction
    {
        public IsCascadeSlotAction() { }
        /// <summary>
        /// Reads SlotUI from the data box, so that data must already be set before the slot spin
        /// state is entered, and a missing SlotUI would throw here. A cascade slot raises OK, which
        /// the slot spin state maps to the cascade game; any other type finishes into the normal
        /// game.
        /// </summary>
        protected override void onEnter()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            if(slotUI.slotType == SlotType.Cascade)
            {
                triggerEvent(CommonEvent.OK);
            }
            else
            {
                finish();
            }
        }
    }


    public class MainSlotFSM : JMFSM
    {
        public MainSlotFSM() : base(FSMDefine.MAIN_SLOT_FSM)
        {
            build();
        }

        public MainSlotFSM(JMDataBox slotDataBox) : base(FSMDefine.MAIN_SLOT_FSM)
        {
            setDataBox(slotDataBox);
            build();
        }

        protected virtual void build()
        {
            JMState state_init = createState("INIT_SLOT", bStarter: true);
            JMState state_preload_UI = createState("LOAD_PREFAB_COMMONUI");
            // Passing false keeps this state from being the starter. It is reached only when the
            // prefab sequencer finishes.
            JMState state_preload_REEL = createState("WAIT_FOR_SPIN", false);
            JMState state_wait_spin = createState("WAIT_FOR_SPIN");
            JMState state_before_spin = createState("BEFORE_SPIN");
            JMState state_slot_spin = createState("SLOT_GAME");
            JMState state_slot_spin_normal = createState("NORMAL_SLOT_GAME");
            JMState state_slot_spin_cascade = createState("CASCADE_SLOT_GAME");
            JMState state_idle = createState("STATE_IIDLE");
            JMState state_readySpin = createState("STATE_READYSPIN");
            JMState state_result = createState("ONE_GAME_END");
            JMState state_coinupalert = createState("UPALERT");
            JMState state_loungeboosterexpire = createState("EXPIRE_ALERT");
            JMState state_checkleagueresult = createState("LEAGUE_RESULT");
            JMState state_dealoffer = createState("DEAL_OFFER");
            JMState state_misisonalert = createState("MISSIONALERT");
            JMState state_networkerr = createState("NETWORK_ERROR");
            JMState state_servererr = createState("SERVER_ERROR");
            JMState state_nocoin = createState("NO_COIN");
            JMState state_impossible_bet_money = createState("IMPOSSIBLE_BET_MONEY");
            JMState state_lounge_expired = createState("LOUNGE_EXPIRED");
            JMState state_set_autoSpin_count = createState("SET_AUTOSPIN_COUNT");
            JMState state_slot_intro = createState("SLOT_INTRO");

            /// init
            state_init.addAction<PlayIntroBGMAction>()
                .addAction<CreateSlotMachineAction>()
                .addAction<InitPayLineRendererAction>()
                .addAction<InitExpectationAction>()
                .onFinish(state_preload_UI);

            //load asset bundle
            JMActionSequencer prefab_load_seq = new JMActionSequencer()
                .addAction<LoadCommonTopUIAction>(false)
                .addAction<LoadSlotPrefabActionSeq>()
                .addAction<InitSlotPrefabsAction>()
                .addAction<LoadInGameLoungeJackpot>()
                .addAction<LoadInGameLeague>();
            // All prefab loading is added as one sequencer action, so the reel state follows only
            // when that sequencer finishes.
            state_preload_UI.addAction(prefab_load_seq)
                .onFinish(state_preload_REEL);

            state_preload_REEL.addAction<UnCacheSlotPrefab>()
                .addAction<InitBottomUIAction>() // init = create slotui
                .addAction<TotalBetRefreshDisplayAction>()
                .addAction<RefreshGNBAction>()
                .addAction<LoungeThemeAction>()
                .addAction<RefreshInGameMissionAction>()
                .onFinish(state_slot_intro);

            state_slot_intro.addAction<SlotIntroAction>()
                .onFinish(state_idle);

            /// spin state
            state_idle.addAction<WaitTillNoPopupAction>()
                .onFinish(state_readySpin);

            // The ready action's auto event goes straight to the before spin state and skips
            // waiting; finishing instead waits for a button.
            state_readySpin.addAction<ReadyForNextSpinAction>()
                .onEvent(SlotEvent.READY_NEXT_SPIN_AUTO, state_before_spin)
                .onFinish(state_wait_spin);

            // A manual spin goes straight to before spin. The auto spin button first goes to the
            // state that sets the auto spin count.
            state_wait_spin.addAction<EnterWaitForSpinAction>()
                .onEvent(GlobalEvent.BUTTON_SPIN, state_before_spin)
                .onEvent(GlobalEvent.BUTTON_AUTOSPIN, state_set_autoSpin_count)
                .onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, state_wait_spin); // popup중 onEvent가 씹히기 때문에 no popup에서 wait으로 이벤트 받아서 처리한다 (Wait state는 onEnter에서 바로 onEvent재처리 하기 때문에 문제가 없다)

            state_set_autoSpin_count.addAction<SetAutoSpinCountAction>()
                .onFinish(state_before_spin);

            // Every spin path passes through here, so the auto spin count is decreased and win
            // money and payline results are cleared before a game machine starts.
            state_before_spin.addAction<DecreaseAutoSpinCountAction>()
                .addAction<ResetWinMoneyAction>()
                .addAction<ClearPayLineResultAction>()
                .onFinish(state_slot_spin);

            // Each failure state runs the auto spin off action before its popup and then returns
            // to idle. The two error states also add a spin reset.
            state_impossible_bet_money.addAction<AutoSpinOffAction>()
                .addAction<PopupImpossibleBetAction>()
                .onFinish(state_idle);
            state_nocoin.addAction<AutoSpinOffAction>()
                .addAction<PopupNotEnoughCoinAction>()
                .onFinish(state_idle);
            state_lounge_expired.addAction<AutoSpinOffAction>()
                .addAction<PopupLoungeExpiredAction>(true)
                .onFinish(state_idle);
            state_networkerr.addAction<AutoSpinOffAction>()
                .addAction<PopupNetworkErrorAction>("Network Error (Spin Error)")
                .addAction<ResetSpinAction>()
                .onFinish(state_idle);
            state_servererr.addAction<AutoSpinOffAction>()
                .addAction<PopupStatusAction>()
                .addAction<ResetSpinAction>()
                .onFinish(state_idle);

            state_slot_spin.addAction<IsCascadeSlotAction>()
                .onEvent(CommonEvent.OK, state_slot_spin_cascade)
                .onFinish(state_slot_spin_normal);
            // Both game machines map the same five start and error events to the same failure
            // states. Only finishing leads into the result chain.
            state_slot_spin_normal.addAction<SlotGameFSM>()
                .onEvent(SlotEvent.STARTSPIN_IMPOSSIBLE_BET_MONEY, state_impossible_bet_money)
                .onEvent(SlotEvent.STARTSPIN_NO_COIN, state_nocoin)
                .onEvent(SlotEvent.STARTSPIN_LOUNGE_EXPIRED, state_lounge_expired)
                .onEvent(ErrorEvent.NETWORK_ERROR, state_networkerr)
                .onEvent(ErrorEvent.ERROR_WITH_STATUS, state_servererr)
                .onFinish(state_result);
            state_slot_spin_cascade.addAction<CascadeSlotGameFSM>()
                .onEvent(SlotEvent.STARTSPIN_IMPOSSIBLE_BET_MONEY, state_impossible_bet_money)
                .onEvent(SlotEvent.STARTSPIN_NO_COIN, state_nocoin)
                .onEvent(SlotEvent.STARTSPIN_LOUNGE_EXPIRED, state_lounge_expired)
                .onEvent(ErrorEvent.NETWORK_ERROR, state_networkerr)
                .onEvent(ErrorEvent.ERROR_WITH_STATUS, state_servererr)
                .onFinish(state_result);
            
            /// result state
            state_result.addAction<TotalBetRefreshDisplayAction>()
                .addAction<PopupLevelUpAction>()
                .addAction<RefreshInGameMissionAction>() // missionprogressdata is updated
                .addAction<UpdateInGameLoungeJackpotAction>()
                .addAction<UpdateInGameLeagueAction>()
                .onFinish(state_coinupalert);

            // After the result refresh, one alert runs per state in a fixed chain: up alert,
            // mission success, booster expiry, league reward, deal offer.
            state_coinupalert.addAction<CommonUpAlertFSM>()
                .onFinish(state_misisonalert);

            state_misisonalert.addAction<PopupFMissionSuccessAction>()
                .onFinish(state_loungeboosterexpire);  
            state_loungeboosterexpire.addAction<PopupBoosterExpiredAction>()/// server time
                .onFinish(state_checkleagueresult);

            state_checkleagueresult.addAction<CollectLeagueRewardFSM>()
                .onFinish(state_dealoffer);

            // The deal offer is the last post-spin step, and its finish closes the loop back to
            // idle.
            state_dealoffer.addAction<DealOfferFSM>()
                .onFinish(state_idle);
        }
    }
}
