/*
 * Builds the state graph for VegasCatch free-spin mode in build, which the constructor calls once.
 * A popup and FSModeEnterExitAction(true) open the mode. Each spin then runs through a hold, the
 * screen-hit result and its completion, and the extra-spin effects, followed by a check that may
 * divert into the bonus game before results and win money are shown. After a one second hold,
 * CheckNextSpinModeAction either continues with another spin, optionally through a respin entry,
 * or shows the result popup. The exit state removes the results, leaves the mode with
 * FSModeEnterExitAction(false), clears the results and waits before ending the FSM.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class FreeSpinFSM_VegasCatch : JMFSM
    {
        public FreeSpinFSM_VegasCatch()
            : base("FreeSpinFSM_VegasCatch")
        {
            this.build();
        }

        protected virtual void build()
        {
            JMState popupEnter = this.createState("FSMODE_ENTER_POPUP", true);
            JMState enterState = this.createState("FSMODE_ENTER");
            JMState waitState = this.createState("FSMODE_ENTER_WAIT");
            JMState spinState = this.createState("FSMODE_SPIN");
            JMState screenHit = this.createState("FSMODE_SCREEN_HIT");
            JMState screenHitCamplete = this.createState("FSMODE_SCREENHIT_COMPLETE");
            JMState holdstate = this.createState("FSMODE_HOLD");
            JMState plusFreespin = this.createState("FSMODE_PLUS_FREESPIN");

            JMState respin = this.createState("FSMODE_RESPIN_MODE");
            JMState respinEnter = this.createState("FSMODE_RESPIN_ENTER");

            JMState resultState = this.createState("FSMODE_TOTAL_PAYLINE_RESULT");
            JMState skipResult = this.createState("FSMODE_SKIP_RESULT");
            JMState nextSpin = this.createState("FSMODE_NEXT_SPIN");

            JMState holdb4nextspin = this.createState("FSMODE_HOLD_B4_NEXTSPIN");
            JMState chknextspin = this.createState("FSMODE_CHECK_NEXT_SPIN");
            JMState chkJackpotGame = this.createState("FSMODE_CHECK_JACKPOT_GAME");
            JMState jackpotGame = this.createState("FSMODE_JACKPOT_MODE");
            JMState bonusGame = this.createState("FSMODE_BONUS_GAME_MODE");
            JMState chkBonusGame = this.createState("FSMODE_CHECK_BONUS_GAME_MODE");
            JMState popupResult = this.createState("FSMODE_RESULT");
            JMState exitState = this.createState("FSMODE_EXIT");

           popupEnter.addAction<PopupFreeSpinModeEnterAction>()
                .onFinish(enterState);
            enterState.addAction<UpdateSpinCountAction>()
                .addAction<FSModeEnterExitAction>(true)
                .onFinish(waitState);
            waitState.addAction<WaitAction>(1.0f)
                .onFinish(spinState);
            spinState.addAction<SlotSpinFSM>()
                .onFinish(holdstate);
            holdstate.addAction<WaitAction>(0.1f)
                .addAction<SpinCompleteAction>()
                .onFinish(screenHit);
            screenHit.addAction<ScreenHitResultAction>(2f)
                .onFinish(screenHitCamplete);
            screenHitCamplete.addAction<ScreenHitCompleteAction>()
                .onFinish(plusFreespin);
            JMActionSequencer jmActionSequencer = new JMActionSequencer().addAction<PlusFreeSpinEffectAction>().
                addAction<UpdateSpinCountAction>();
            plusFreespin.addAction(jmActionSequencer).onFinish(chkBonusGame);
            // Only ENTER_BONUSGAME_MODE diverts into the bonus game; both paths reach resultState,
            // so win money is also added after a bonus game.
            chkBonusGame.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.ENTER_BONUSGAME_MODE, bonusGame)
                .onFinish(resultState);
            // BonusGameFSM runs as a nested state machine inside this state, and the free-spin
            // flow resumes at the result step when it finishes.
            bonusGame.addAction<BonusGameFSM>().onFinish(resultState);

            resultState.addAction<StartHitResultAction>()
                .addAction<IncrreaseFSWinMoneyAction>()
                .onFinish(holdb4nextspin);

            skipResult.addAction<SkipResultAction>()
                .addAction<ClearPayLineResultAction>()
                .onFinish(nextSpin);

            nextSpin.addAction<DoNothingAction>()
                .onEvent(JMEvent.FINISHED, holdb4nextspin);

            holdb4nextspin.addAction<WaitAction>(1.0f)
                .onEvent(JMEvent.FINISHED, chknextspin);

            // NEXT_SPIN_IS_FREESPIN keeps the mode going; finishing without that event ends the
            // mode through the result popup.
            chknextspin.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, respin)
                .onFinish(popupResult);

            // Both branches return to spinState; NEXT_SPIN_IS_RESPIN only inserts
            // RespinEnterAction before the next spin.
            respin.addAction<CheckNextRespinAction>()
                .onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, respinEnter)
                .onFinish(spinState);
            respinEnter.addAction<RespinEnterAction>()
                .onFinish(spinState);

            popupResult.addAction<PopupFreeSpinResultAction>()
                .onFinish(exitState);

            // Results are removed and the mode is left before ClearResultAction runs, and the
            // final wait delays endFSM so the caller resumes only after it.
            exitState.addAction<RemoveFreeSpinResultAction>()
                .addAction<FSModeEnterExitAction>(false)
                .addAction<ClearResultAction>()
                .addAction<WaitAutoSpinAction>(1.1f)
                .onFinish(this.endFSM);
        }

    }   // end class
} // end namespace
