/*
 * Runs one normal spin round: the spin machine, a short hold and spin completion, an optional
 * jackpot game, the screen hit, optional free spin and bonus machines, then the result with big
 * win handling. After the result, a respin check may loop back to the spin state. Otherwise win
 * money goes to the bankroll, jackpot spin mode is entered or exited if signalled, and the machine
 * ends.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SlotGameFSM : JMFSM
    {
        public SlotGameFSM() : base("SlotGameFSM")
        {
            build();
        }

        protected virtual void build()
        {
            #region state
            JMState state_init = createState("SLOTGAME_INIT", bStarter: true);


            JMState state_spin = createState("SPIN");
            JMState state_hold = createState("HOLD");

            JMState state_check_jp_spin = createState("CHECK_JACKPOT_SPIN");

            // common jp 
            JMState state_check_jp_game = createState("CHECK_JACKPOT_GAME");

            JMState state_jp_spin_mode = createState("JACKPOT_SPIN_MODE");
            JMState state_exit_jp_spin = createState("EXIT_JACKPOT_SPIN_MODE");
            JMState state_hit = createState("SCREEN_HIT_ANI");
            JMState state_hit_complete = createState("SCREEN_HIT_COMPLETE");
            JMState state_result = createState("SPIN_RESULT");
            JMState state_skip = createState("SKIP_RESULT");
            JMState state_check_respin = createState("NEXT_SPIN");
            JMState state_freespin_mode = createState("FREE_SPIN_MODE");
            JMState state_bonusgame_mode = createState("BONUS_GAME_MODE");
            JMState state_jackpot_mode = createState("JACKPOT_GAME_MODE");
            JMState state_respin_mode = createState("RESPIN_MODE");
            JMState state_respin_enter = createState("RESPIN_ENTER");
            JMState state_check_fs = createState("CHECk_FREESPIN_FSM");
            JMState state_check_bg = createState("CHECk_BONUS_FSM");
            JMState state_end = createState("SLOTGAME_END");
            #endregion

            state_init.addAction<DoNothingAction>()
                .onFinish(state_spin);

            //spin state
            state_spin.addAction<SlotSpinFSM>()
                .onFinish(state_hold);

            state_hold.addAction<WaitAction>(0.1f) // H3 client spin result UI delay
                .addAction<SpinCompleteAction>()
                .onFinish(state_check_jp_game);

            // jp game trigger
            state_check_jp_game.addAction<CheckJackpotModeAction>()
                .onEvent(SlotEvent.ENTER_JACKPOTGAME_MODE, state_jackpot_mode)
                .onFinish(state_hit);
            // The jackpot game is checked right after spin completion and before the screen hit,
            // and both paths continue to the hit state.
            state_jackpot_mode.addAction<JackpotGameFSM>()
                .onFinish(state_hit);

            // spin result state
            state_hit.addAction<ScreenHitResultAction>(2f)
                .addAction<IncreaseScreenHitWinMoneyAction>(2f)
                .onFinish(state_hit_complete);

            state_hit_complete.addAction<ScreenHitCompleteAction>()
                .onFinish(state_check_fs);

            // Free spin and bonus are checked in two separate states in a fixed order, so one spin
            // can run the free spin machine and then the bonus machine before the shared result
            // state.
            state_check_fs.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, state_freespin_mode)
                .onFinish(state_check_bg);

            state_freespin_mode.addAction<FreeSpinFSM>()
                .onFinish(state_check_bg);

            state_check_bg.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.ENTER_BONUSGAME_MODE, state_bonusgame_mode)
                .onFinish(state_result);
            state_bonusgame_mode.addAction<BonusGameFSM>()
                .onFinish(state_result);
            // use the same state (not freespinmode or bonusgamemode state)

            state_result.addAction<StartHitResultAction>()
                .addAction<IncreaseWinMoneyWithBigWinAction>()
                .onEvent(GlobalEvent.BUTTON_SPIN, state_skip)
                .onEvent(SlotEvent.SKIP_BIGWINEFFECT, state_skip)
                .onFinish(state_respin_mode);
            // Reached when the spin button or the skip big win event arrives during the result. It
            // clears the payline result and rejoins the same respin check that a normal finish
            // reaches.
            state_skip.addAction<SkipResultAction>()
                .addAction<ClearPayLineResultAction>()
                .onFinish(state_respin_mode);

            // The respin event loops back: the enter state waits 2 seconds, runs the respin enter
            // action and restarts at the spin state, so the hit, free spin, bonus and result steps
            // repeat. Example: with one respin the spin state runs twice before money moves to the
            // bankroll once.
            state_respin_mode.addAction<CheckNextRespinAction>()
                .onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, state_respin_enter)
                .onFinish(state_check_respin);

            state_respin_enter.addAction<WaitAction>(2.0f)
                .addAction<RespinEnterAction>()
                .onFinish(state_spin);

            // respin -> hit -> spin end
            // don't use spinsend because state_result goes if no respin
            state_check_respin.addAction<WinMoneyToBankrollAction>()
                .addAction<WaitAutoSpinAction>()
                .onEvent(JMEvent.FINISHED, state_check_jp_spin);

            // common jp
            // check jp spin common
            state_check_jp_spin.addAction<CheckJackpotModeAction>()
                .onEvent(SlotEvent.ENTER_JACKPOTSPIN_MODE, state_jp_spin_mode)
                .onEvent(SlotEvent.EXIT_JACKPOTSPIN_MODE, state_exit_jp_spin)
                .onFinish(state_end);
            // Jackpot spin entry and exit each add a two-action sequencer and both end the
            // machine. The exit branch shows the jackpot mode result popup.
            state_jp_spin_mode.addAction(new JMActionSequencer()
                .addAction<JPModeEnterEffectAction>()
                .addAction<JPModeEnterExitAction>(true))
                .onFinish(state_end);
            state_exit_jp_spin.addAction(new JMActionSequencer()
                .addAction<PopupJackpotModeResultAction>()
                .addAction<JPModeEnterExitAction>(false))
                .onFinish(state_end);
            
            // common end
            state_end.addAction<DoNothingAction>()
                .onFinish(endFSM);

        }
    }
}
