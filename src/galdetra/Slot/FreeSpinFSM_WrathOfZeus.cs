/*
 * Builds free-spin mode as a loop of states. After an entry effect, a popup and mode entry, each
 * spin runs the nested SlotSpinFSM and completes. It may then run a jackpot game, shows screen
 * hits and plays the before, main and after plus-free-spin effects. It then applies line results
 * and win money and holds a second before choosing the next step. Free-spin and respin events send
 * control back to the spin state. With neither event, the result popup shows and the exit state
 * tears the mode down and ends the machine.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class FreeSpinFSM_WrathOfZeus : JMFSM
    {
        public FreeSpinFSM_WrathOfZeus()
            : base("FreeSpinFSM")
        {
            build();
        }

        protected virtual void build()
        {
            JMState tmEnter_Effect = createState("FSMODE_ENTER_EFFECT", true);
            JMState tmEnterPopup = createState("FSMODE_ENTER_POPUP", false);
            JMState tmEnter = createState("FSMODE_ENTER", false);
            JMState tmEnterWait = createState("FSMODE_ENTER_WAIT", false);
            JMState tmSpin = createState("FSMODE_SPIN", false);
            JMState tmScreenHitResult = createState("FSMODE_SCREEN_HIT", false);
            JMState tmScreenHitComplete = createState("FSMODE_SCREENHIT_COMPLETE", false);
            JMState tmHold = createState("FSMODE_HOLD", false);
            JMState tmPlusEffect = createState("FSMODE_PLUS_FREESPIN", false);
            JMState tmRespinMode = createState("FSMODE_RESPIN_MODE", false);
            JMState tmRespinEnter = createState("FSMODE_RESPIN_ENTER", false);
            JMState tmTotalPaylineResult = createState("FSMODE_TOTAL_PAYLINE_RESULT", false);
            JMState tmSkipResult = createState("FSMODE_SKIP_RESULT", false);
            JMState tmNextSpinMode = createState("FSMODE_NEXT_SPIN", false);
            JMState tmHold_injectRespins = createState("FSMODE_HOLD_B4_NEXTSPIN", false);
            JMState tmCheckNextSpinMode = createState("FSMODE_CHECK_NEXT_SPIN", false);
            JMState tmCheckJackpotGame = createState("FSMODE_CHECK_JACKPOT_GAME", false);
            JMState tmJackpotModeEnter = createState("FSMODE_JACKPOT_MODE", false);
            JMState tmResult = createState("FSMODE_RESULT", false);
            JMState tmPlusEffectBefore = createState("FSMODE_PLUS_BEFORE_EFFECT", false);
            JMState tmPlusEffectAfter = createState("FSMODE_PLUS_AFTER_EFFECT", false);
            JMState tmExit = createState("FSMODE_EXIT", false);

            tmEnter_Effect.addAction<EffectFreeSpinModeEnterAction_WrathOfZeus>().onFinish(tmEnterPopup);
            tmEnterPopup.addAction<PopupFreeSpinModeEnterAction>().onFinish(tmEnter);
            // The spin count is refreshed before the mode's entry action runs, and again after
            // every plus-free-spin effect.
            tmEnter.addAction<UpdateSpinCountAction>().addAction<FSModeEnterExitAction>(true).onFinish(tmEnterWait);
            tmEnterWait.addAction<WaitAction>(1f).onFinish(tmSpin);
            tmSpin.addAction<SlotSpinFSM>().onFinish(tmHold);
            tmHold.addAction<WaitAction>(0.1f).addAction<SpinCompleteAction>().onFinish(tmCheckJackpotGame);
            // The jackpot game runs only when the check raises ENTER_JACKPOTGAME_MODE; both paths
            // rejoin at the screen-hit state.
            tmCheckJackpotGame.addAction<CheckJackpotModeAction>().onEvent(SlotEvent.ENTER_JACKPOTGAME_MODE, tmJackpotModeEnter).onFinish(tmScreenHitResult);
            tmJackpotModeEnter.addAction<JackpotGameFSM>().onFinish(tmScreenHitResult);
            tmScreenHitResult.addAction<ScreenHitResultAction>(2f).onFinish(tmScreenHitComplete);
            tmScreenHitComplete.addAction<ScreenHitCompleteAction>().onFinish(tmPlusEffectBefore);
            tmPlusEffectBefore.addAction<PlusFreeSpinBeforeEffectAction_WrathOfZeus>().onFinish(tmPlusEffect);

            // The sequencer turns the plus effect and the count update into a single action of the
            // state, added in that order, so the count refresh comes after the effect.
            JMActionSequencer tmActions = new JMActionSequencer().addAction<PlusFreeSpinEffectAction>().addAction<UpdateSpinCountAction>();
            tmPlusEffect.addAction(tmActions).onFinish(tmPlusEffectAfter);

            tmPlusEffectAfter.addAction<PlusFreeSpinAfterEffectAction_WrathOfZeus>().onFinish(tmTotalPaylineResult);
            tmTotalPaylineResult.addAction<StartHitResultAction>().addAction<IncrreaseFSWinMoneyAction>().onFinish(tmHold_injectRespins);
            tmSkipResult.addAction<SkipResultAction>().addAction<ClearPayLineResultAction>().onFinish(tmNextSpinMode);
            tmNextSpinMode.addAction<DoNothingAction>().onEvent(JMEvent.FINISHED, tmHold_injectRespins);
            // Every spin result passes through this one-second hold before the next-spin check.
            tmHold_injectRespins.addAction<WaitAction>(1f).onEvent(JMEvent.FINISHED, tmCheckNextSpinMode);

            // Without NEXT_SPIN_IS_FREESPIN the loop stops here and the mode moves on to its
            // result popup.
            tmCheckNextSpinMode.addAction<CheckNextSpinModeAction>()
            .onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, tmRespinMode)
            .onFinish(tmResult);

            // A respin goes through RespinEnterAction first; otherwise the next free spin starts
            // directly.
            tmRespinMode.addAction<CheckNextRespinAction>()
            .onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, tmRespinEnter)
            .onFinish(tmSpin);

            tmRespinEnter.addAction<RespinEnterAction>().onFinish(tmSpin);
            tmResult.addAction<PopupFreeSpinResultAction>().onFinish(tmExit);
            // Teardown order: the free-spin result is removed, the mode exit runs and the slot
            // result is cleared. WaitAutoSpinAction then waits 1.1 seconds before the machine
            // ends.
            tmExit.addAction<RemoveFreeSpinResultAction>().addAction<FSModeEnterExitAction>(false).addAction<ClearResultAction>().addAction<WaitAutoSpinAction>(1.1f).onFinish(endFSM);
        }
    }
}
