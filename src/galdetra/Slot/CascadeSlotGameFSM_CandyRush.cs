/*
 * Builds the main round for the cascading slot. It starts a spin and fetches the result from the
 * server when needed. It then drops symbols, shows hits and paylines, and repeats for each cascade
 * step. Finally it runs free spins or the big-win effect before paying out. The loop from
 * stateScreenHitAni through stateSpinContinue runs once per cascade step, and only when no further
 * cascade is signalled does the flow reach stateSpinEnd. Bonus games are checked inside that loop
 * after each screen hit, while free spins are checked once, after the whole cascade chain.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class CascadeSlotGameFSM_CandyRush : JMFSM
    {
        public CascadeSlotGameFSM_CandyRush() : base("CascadeSlotGameFSM_CandyRush")
        {
            build();
        }

        virtual protected void build()
        {
            JMState stateInit = createState("SLOTGAME_INIT", true);
            JMState stateSpin = createState("SPIN");
            JMState stateStartSpin = createState("CS_START_SPIN");
            JMState stateServerSpinReq = createState("CS_SERVER_SPIN_REQ");
            JMState stateActualSpin = createState("CS_ACTUAL_SPIN");
            JMState stateSpinEnd = createState("CS_SPIN_END");
            JMState stateSpinContinue = createState("CS_SPIN_CONTINUE");
            JMState stateCheckSpinContinue = createState("CS_CHECK_SPIN_CONTINUE");
            JMState stateSpinResult = createState("CS_SPIN_RESULT");
            JMState stateFreespinMode = createState("FREE_SPIN_MODE");
            JMState stateBonusGame = createState("BONUS_GAME_MODE");
            JMState stateScreenHitAni = createState("SCREEN_HIT_ANI");
            JMState stateExitNextSpin = createState("EXIT_TO_NEXT_SPIN");
            JMState stateScreenHitComplete = createState("SCREEN_HIT_COMPLETE");
            JMState stateFinalResult = createState("TOTAL_PAYLINE_RESULT");
            JMState stateCheckFreespin = createState("CS_END_FS_CHECK");
            JMState stateEndFreespinMode = createState("CS_END_FS_MODE");
            JMState stateSlotEnd = createState("SLOTGAME_END");
            JMState stateBigWin = createState("SLOTGAME_BIGWIN");
            JMState stateBankrollEnd = createState("SLOTGAME_BANKROLL_END");
            JMState stateCheckJackpotSpin = createState("CHECK_JACKPOT_SPIN");
            JMState stateJackpotMode = createState("JACKPOT_SPIN_MODE");
            JMState stateExitJackpotMode = createState("EXIT_JACKPOT_SPIN_MODE");
            JMState stateSkipResult = createState("STATE_SKIP_RESULT");

            stateInit.addAction<DoNothingAction>()
                     .onFinish(stateSpin);

            // Both dummy variants go through the server request. STARTSPIN_WITHOUT_SERVER skips it
            // and drops symbols straight away. There is no onFinish, so one of these three events
            // must fire.
            stateSpin.addAction<StartSpinAction>()
                .addAction<UpdateSpinCountDecreaseAction>()
                .addAction<SpinStartEffectAction>()
                .onEvent(SlotEvent.STARTSPIN_WITH_DUMMY, stateServerSpinReq)
                .onEvent(SlotEvent.STARTSPIN_WITHOUT_DUMMY, stateServerSpinReq)
                .onEvent(SlotEvent.STARTSPIN_WITHOUT_SERVER, stateActualSpin);

            stateServerSpinReq.addAction<PacketSpinReqAction>()
                .onFinish(stateActualSpin);

            // DecSlotBetAction appears only in this state. The bet is therefore taken once per
            // started spin, and not again for cascade continuations or for the free spins run by
            // CascadeFreeSpinFSM.
            stateActualSpin.addAction<RightBeforeActualSpinAction>()
                    .addAction<DecSlotBetAction>()
                    .addAction<CascadeSpinAction>(true)
                    .onFinish(stateScreenHitAni);

            stateScreenHitAni.addAction<ScreenHitResultAction>(2.0f)
                .onFinish(stateScreenHitComplete);

            stateScreenHitComplete.addAction<ScreenHitCompleteAction>()
                .onFinish(stateExitNextSpin);

            // This check runs after every screen hit, so a bonus can start mid-cascade.
            // BonusGameFSM then rejoins at stateSpinResult.
            stateExitNextSpin.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.ENTER_BONUSGAME_MODE, stateBonusGame)
                .onFinish(stateSpinResult);

            stateBonusGame.addAction<BonusGameFSM>()
                .onFinish(stateSpinResult);

            stateSpinResult.addAction<SinglePayLineResultAction>(0.6f)
                .addAction<IncreaseWinMoneyAction>()
                .onFinish(stateCheckSpinContinue)
                .onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, stateCheckSpinContinue);

            stateCheckSpinContinue.addAction<StartCascaseContinueSpinAction>()
                .onEvent(SlotEvent.CASCADESPIN_CONTINUE, stateSpinContinue)
                .onFinish(stateSpinEnd);

            stateSpinContinue.addAction<CascadeSpinAction>(false)
                .onFinish(stateScreenHitAni);

            stateSpinEnd.addAction<SpinEndEffectAction>()  // 이펙트 추가
                .onFinish(stateCheckFreespin);

            // NEXT_SPIN_IS_FREESPIN hands control to CascadeFreeSpinFSM, which plays the whole
            // free-spin series before the big-win check. Otherwise the flow goes straight to
            // stateBigWin.
            stateCheckFreespin.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, stateEndFreespinMode)
                .onFinish(stateBigWin);

            stateEndFreespinMode.addAction<CascadeFreeSpinFSM>()
                .onFinish(stateBigWin);

            // The big-win effect can be cut short by the spin button or by SKIP_BIGWINEFFECT. The
            // skip path clears the payline result and still reaches stateBankrollEnd, so the win
            // is banked either way.
            stateBigWin.addAction<DoNothingAction>()
                .addAction<CascadeBigWinAction>()
                .onEvent(GlobalEvent.BUTTON_SPIN, stateSkipResult)
                .onEvent(SlotEvent.SKIP_BIGWINEFFECT, stateSkipResult)
                .onFinish(stateBankrollEnd);

            stateSkipResult.addAction<SkipResultAction>()
                          .addAction<ClearPayLineResultAction>()
                          .onFinish(stateBankrollEnd);

            // WaitAutoSpinAction runs only after the win is banked. stateSlotEnd then closes the
            // machine for this round.
            stateBankrollEnd.addAction<WinMoneyToBankrollAction>()
                .addAction<WaitAutoSpinAction>()
                .onFinish(stateSlotEnd);

            stateSlotEnd.addAction<DoNothingAction>()
                .onFinish(endFSM);
        }
    }
}
