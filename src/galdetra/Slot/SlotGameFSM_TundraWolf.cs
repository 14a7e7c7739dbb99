/*
 * Builds the main game state graph for one spin round. After a spin settles, an optional jackpot
 * game runs and screen hits are shown and paid. A free-spin round or a bonus game may then run as
 * a nested FSM before the payline result is paid. A respin check either loops straight back to
 * SPIN or closes the round: winnings go to the bankroll, the auto-spin wait runs, and jackpot spin
 * mode is entered or left before the FSM ends.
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
    public class SlotGameFSM_TundraWolf : JMFSM
    {
        public SlotGameFSM_TundraWolf() : base("SlotGameFSM")
        {
            this.build();
        }

        protected virtual void build()
        {
            JMState INI = createState("SLOTGAME_INIT", true);
            JMState SPIN = createState("SPIN");
            JMState HOLD = createState("HOLD");
            JMState CHECK_JACKPOT_SPIN = createState("CHECK_JACKPOT_SPIN");
            JMState CHECK_JACKPOT_GAME = createState("CHECK_JACKPOT_GAME");
            JMState JACKPOT_SPIN_MODE = createState("JACKPOT_SPIN_MODE");
            JMState EXIT_JACKPOT_SPIN_MODE = createState("EXIT_JACKPOT_SPIN_MODE");
            JMState SCREEN_HIT_ANI = createState("SCREEN_HIT_ANI");
            JMState SCREEN_HIT_COMPLETE = createState("SCREEN_HIT_COMPLETE");
            JMState SPIN_RESULT = createState("SPIN_RESULT");
            JMState SKIP_RESULT = createState("SKIP_RESULT");
            JMState NEXT_SPIN = createState("NEXT_SPIN");
            JMState FREE_SPIN_MODE = createState("FREE_SPIN_MODE");
            JMState BONUS_GAME_MODE = createState("BONUS_GAME_MODE");
            JMState JACKPOT_GAME_MODE = createState("JACKPOT_GAME_MODE");
            JMState RESPIN_MODE = createState("RESPIN_MODE");
            JMState RESPIN_ENTER = createState("RESPIN_ENTER");

            JMState CHECK_FS_FSM = createState("CHECk_FREESPIN_FSM");
            JMState CHECK_BONUS_FSM = createState("CHECk_BONUS_FSM");
            JMState END = createState("SLOTGAME_END");
            JMState HITEFFECT = createState("HIT_EFFECT");

            INI.addAction<DoNothingAction>().onFinish(SPIN);
            SPIN.addAction<SlotSpinFSM>().onFinish(HOLD);
            HOLD.addAction<WaitAction>(0.1f).addAction<SpinCompleteAction>().onFinish(CHECK_JACKPOT_GAME);
            // An ENTER_JACKPOTGAME_MODE event diverts the flow through the jackpot game; both
            // paths meet at SCREEN_HIT_ANI.
            CHECK_JACKPOT_GAME.addAction<CheckJackpotModeAction>().onEvent(SlotEvent.ENTER_JACKPOTGAME_MODE, JACKPOT_GAME_MODE).onFinish(SCREEN_HIT_ANI);
            JACKPOT_GAME_MODE.addAction<JackpotGameFSM>().onFinish(SCREEN_HIT_ANI);
            SCREEN_HIT_ANI.addAction<ScreenHitResultAction>(2f).addAction<IncreaseScreenHitWinMoneyAction>(2f).onFinish(SCREEN_HIT_COMPLETE);
            SCREEN_HIT_COMPLETE.addAction<ScreenHitCompleteAction>().onFinish(CHECK_FS_FSM);
            // CheckNextSpinModeAction runs in both CHECK_FS_FSM and CHECK_BONUS_FSM, and each
            // state listens for a different event; without that event the flow moves on.
            CHECK_FS_FSM.addAction<CheckNextSpinModeAction>().onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, FREE_SPIN_MODE).onFinish(CHECK_BONUS_FSM);
            FREE_SPIN_MODE.addAction<FreeSpinFSM>().onFinish(CHECK_BONUS_FSM);
            CHECK_BONUS_FSM.addAction<CheckNextSpinModeAction>().onEvent(SlotEvent.ENTER_BONUSGAME_MODE, BONUS_GAME_MODE).onFinish(HITEFFECT);
            // After a bonus game the flow goes straight to SPIN_RESULT and skips HITEFFECT.
            BONUS_GAME_MODE.addAction<BonusGameFSM>().onFinish(SPIN_RESULT);
            HITEFFECT.addAction<TundraResultAction_TundraWolf>().onFinish(SPIN_RESULT);
            // Pressing spin or skipping the big win effect jumps to SKIP_RESULT; both paths end in
            // RESPIN_MODE.
            SPIN_RESULT.addAction<StartHitResultAction>().addAction<IncreaseWinMoneyWithBigWinAction>().onEvent(GlobalEvent.BUTTON_SPIN, SKIP_RESULT).onEvent(SlotEvent.SKIP_BIGWINEFFECT, SKIP_RESULT).onFinish(RESPIN_MODE);
            SKIP_RESULT.addAction<SkipResultAction>().addAction<ClearPayLineResultAction>().onFinish(RESPIN_MODE);
            // The respin path goes back to SPIN without passing NEXT_SPIN.
            // WinMoneyToBankrollAction and the auto-spin wait are therefore reached only when
            // RESPIN_MODE finishes without a respin event.
            RESPIN_MODE.addAction<CheckNextRespinAction>().onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, RESPIN_ENTER).onFinish(NEXT_SPIN);
            RESPIN_ENTER.addAction<WaitAction>(2f).addAction<RespinEnterAction>().onFinish(SPIN);
            NEXT_SPIN.addAction<WinMoneyToBankrollAction>().addAction<WaitAutoSpinAction>().onEvent(JMEvent.FINISHED, CHECK_JACKPOT_SPIN);
            JMActionSequencer JP_Enter = new JMActionSequencer();
            JP_Enter.addAction<JPModeEnterEffectAction>().addAction<JPModeEnterExitAction>(true);
            JMActionSequencer JP_Exit = new JMActionSequencer();
            JP_Exit.addAction<PopupJackpotModeResultAction>().addAction<JPModeEnterExitAction>(false);
            // Jackpot spin mode is entered or exited through a sequencer. Entry plays the effect
            // and then switches the mode on; exit shows the jackpot result popup and then switches
            // it off. Every branch reaches END.
            CHECK_JACKPOT_SPIN.addAction<CheckJackpotModeAction>()
                .onEvent(SlotEvent.ENTER_JACKPOTSPIN_MODE, JACKPOT_SPIN_MODE).onEvent(SlotEvent.EXIT_JACKPOTSPIN_MODE, EXIT_JACKPOT_SPIN_MODE)
                .onFinish(END);
            JACKPOT_SPIN_MODE.addAction(JP_Enter).onFinish(END);
            EXIT_JACKPOT_SPIN_MODE.addAction(JP_Exit).onFinish(END);
            END.addAction<DoNothingAction>().onFinish(endFSM);
        }
    }
}
