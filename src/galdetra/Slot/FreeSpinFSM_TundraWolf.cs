/*
 * Builds the state graph for free-spin play. Play starts at the entry popup, updates the spin
 * count, switches into free-spin mode and waits one second. It then loops: spin, settle, an
 * optional jackpot game, the screen-hit display, the extra free-spin effect with a count update,
 * this game's own hit effect, and finally the payline result and free-spin win money. After a
 * one-second hold, the next-spin check either loops back to SPIN through the respin check or shows
 * the result popup and leaves free-spin mode.
 */
namespace galdetra.Slot
{
    //---------------------------------------------------------------
    // using
    //---------------------------------------------------------------
    using galdetra.LanleRex;
    using SlotFramework;

    //---------------------------------------------------------------
    // FSM class
    //---------------------------------------------------------------
    public class FreeSpinFSM_TundraWolf : JMFSM
    {
        public FreeSpinFSM_TundraWolf() : base("FreeSpinFSM")
        {
            this.build();
        }

        protected virtual void build()
        {
            JMState ENTER_POPUP = createState(("FSMODE_ENTER_POPUP"), true);
            JMState ENTER = createState(("FSMODE_ENTER"));
            JMState ENTER_WAIT = createState(("FSMODE_ENTER_WAIT"));
            JMState SPIN = createState(("FSMODE_SPIN"));
            JMState SCREEN_HIT = createState(("FSMODE_SCREEN_HIT"));
            JMState SCREEN_HIT_COMPLETE = createState(("FSMODE_SCREENHIT_COMPLETE"));
            JMState HOLD = createState(("FSMODE_HOLD"));
            JMState PLUS_FREESPIN = createState(("FSMODE_PLUS_FREESPIN"));
            JMState RESPIN_MODE = createState(("FSMODE_RESPIN_MODE"));
            JMState RESPIN_ENTER = createState(("FSMODE_RESPIN_ENTER"));
            JMState TOTAL_PAYLINE_RESULT = createState(("FSMODE_TOTAL_PAYLINE_RESULT"));
            JMState SKIP_RESULT = createState(("FSMODE_SKIP_RESULT"));
            JMState NEXT_SPIN = createState(("FSMODE_NEXT_SPIN"));
            JMState HOLD_B4_NEXTSPIN = createState(("FSMODE_HOLD_B4_NEXTSPIN"));
            JMState CHECK_NEXT_SPIN = createState(("FSMODE_CHECK_NEXT_SPIN"));
            JMState CHECK_JACKPOT_GAME = createState(("FSMODE_CHECK_JACKPOT_GAME"));
            JMState JACKPOT_MODE = createState(("FSMODE_JACKPOT_MODE"));
            JMState RESULT = createState(("FSMODE_RESULT"));
            JMState EXIT = createState(("FSMODE_EXIT"));
            JMState HITEFFECT = createState(("FSMODE_HITEFFECT"));

            ENTER_POPUP.addAction<PopupFreeSpinModeEnterAction>().onFinish(ENTER);
            ENTER.addAction<UpdateSpinCountAction>().addAction<FSModeEnterExitAction>(true).onFinish(ENTER_WAIT);
            ENTER_WAIT.addAction<WaitAction>(1.0f).onFinish(SPIN);
            SPIN.addAction<SlotSpinFSM>().onFinish(HOLD);
            HOLD.addAction<WaitAction>(0.1f).addAction<SpinCompleteAction>().onFinish(CHECK_JACKPOT_GAME);
            // An ENTER_JACKPOTGAME_MODE event diverts the flow through the jackpot game; both
            // paths reach SCREEN_HIT.
            CHECK_JACKPOT_GAME.addAction<CheckJackpotModeAction>().onEvent(SlotEvent.ENTER_JACKPOTGAME_MODE, JACKPOT_MODE).onFinish(SCREEN_HIT);
            JACKPOT_MODE.addAction<JackpotGameFSM>().onFinish(SCREEN_HIT);
            SCREEN_HIT.addAction<ScreenHitResultAction>(2f).onFinish(SCREEN_HIT_COMPLETE);
            SCREEN_HIT_COMPLETE.addAction<ScreenHitCompleteAction>().onFinish(PLUS_FREESPIN);
            // The plus-free-spin effect and the spin count update are grouped in one sequencer so
            // that PLUS_FREESPIN runs them as a single action before HITEFFECT.
            JMActionSequencer PLUS_FS = new JMActionSequencer();
            PLUS_FS.addAction<PlusFreeSpinEffectAction>().addAction<UpdateSpinCountAction>();
            PLUS_FREESPIN.addAction(PLUS_FS).onFinish(HITEFFECT);
            // TundraResultAction_TundraWolf plays hit animations on winning PIC1 and wild cells
            // and finishes only after their delays, which holds back the payline display.
            HITEFFECT.addAction<TundraResultAction_TundraWolf>().onFinish(TOTAL_PAYLINE_RESULT);
            TOTAL_PAYLINE_RESULT.addAction<StartHitResultAction>().addAction<IncrreaseFSWinMoneyAction>().onFinish(HOLD_B4_NEXTSPIN);
            SKIP_RESULT.addAction<SkipResultAction>().addAction<ClearPayLineResultAction>().onFinish(NEXT_SPIN);
            NEXT_SPIN.addAction<DoNothingAction>().onEvent(JMEvent.FINISHED, HOLD_B4_NEXTSPIN);
            HOLD_B4_NEXTSPIN.addAction<WaitAction>(1.0f).onEvent(JMEvent.FINISHED, CHECK_NEXT_SPIN);
            // A NEXT_SPIN_IS_FREESPIN event keeps the loop going through the respin check; without
            // that event the round ends at RESULT.
            CHECK_NEXT_SPIN.addAction<CheckNextSpinModeAction>().onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, RESPIN_MODE).onFinish(RESULT);
            // Both branches return to SPIN; the respin event only inserts RespinEnterAction first.
            RESPIN_MODE.addAction<CheckNextRespinAction>().onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, RESPIN_ENTER).onFinish(SPIN);
            RESPIN_ENTER.addAction<RespinEnterAction>().onFinish(SPIN);
            RESULT.addAction<PopupFreeSpinResultAction>().onFinish(EXIT);
            // The result is removed, free-spin mode is left and the spin result is cleared, in
            // that order, and a 1.1 second auto-spin wait runs before this FSM ends.
            EXIT.addAction<RemoveFreeSpinResultAction>().addAction<FSModeEnterExitAction>(false).addAction<ClearResultAction>().addAction<WaitAutoSpinAction>(1.1f).onFinish(endFSM);
        }
    }
}
