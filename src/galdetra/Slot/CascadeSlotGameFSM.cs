/*
 * Runs one cascade spin round. It starts the spin and requests the result from the server unless
 * the start event says otherwise. It then repeats screen hit, hit complete, a bonus check and the
 * payline result for each cascade step, for as long as the continue check keeps raising its
 * continue event. After the loop it plays the spin end effect, may run the cascade free spin
 * machine, shows big win, moves win money to the bankroll, handles jackpot spin mode entry or
 * exit, and ends.
 */
using UnityEngine;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class CascadeSlotGameFSM : JMFSM
    {
        public CascadeSlotGameFSM() : base("CascadeSlotGameFSM")
        {
            build();
        }

        protected virtual void build()
        {
            /// state
            JMState state_init = createState("SLOTGAME_INIT", bStarter: true);
            JMState state_spin = createState("SPIN");
            JMState state_start_cs = createState("CS_START_SPIN");
            JMState state_server_cs_spin = createState("CS_SERVER_SPIN_REQ");
            JMState state_actual_cs_spin= createState("CS_ACTUAL_SPIN");
            JMState state_end_cs_spin = createState("CS_SPIN_END");
            JMState state_continue_cs_spin = createState("CS_SPIN_CONTINUE");
            JMState state_check_cs_continue = createState("CS_CHECK_SPIN_CONTINUE");
            JMState state_cs_result = createState("CS_SPIN_RESULT");
            JMState state_freespin_mode = createState("FREE_SPIN_MODE");
            JMState state_bonusgame_mode= createState("BONUS_GAME_MODE");
            JMState state_screen_hit = createState("SCREEN_HIT_ANI");
            JMState state_exit_to_spin= createState("EXIT_TO_NEXT_SPIN");
            JMState state_screen_hit_complete = createState("SCREEN_HIT_COMPLETE");
            JMState state_payline_result = createState("TOTAL_PAYLINE_RESULT");
            JMState state_check_cs_fs = createState("CS_END_FS_CHECK");
            JMState state_end_cs_fs = createState("CS_END_FS_MODE");
            JMState state_end = createState("SLOTGAME_END");
            JMState state_bigwin = createState("SLOTGAME_BIGWIN");
            JMState state_bankroll = createState("SLOTGAME_BANKROLL_END");
            JMState state_check_jp_spin = createState("CHECK_JACKPOT_SPIN");
            JMState state_jp_spin_mode = createState("JACKPOT_SPIN_MODE");
            JMState state_exit_jp_spin = createState("EXIT_JACKPOT_SPIN_MODE");
            JMState state_skip_result = createState("STATE_SKIP_RESULT");

            /// action
            state_init.addAction<DoNothingAction>()
                .onFinish(state_spin);
            
            // Both dummy start events go to the server request, because this machine has no dummy
            // spin state. The no-server event skips straight to the actual spin.
            state_spin.addAction<StartSpinAction>()
            .addAction<UpdateSpinCountDecreaseAction>()
            .addAction<SpinStartEffectAction>()
            .onEvent(SlotEvent.STARTSPIN_WITH_DUMMY, state_server_cs_spin)
            .onEvent(SlotEvent.STARTSPIN_WITHOUT_DUMMY, state_server_cs_spin)
            .onEvent(SlotEvent.STARTSPIN_WITHOUT_SERVER, state_actual_cs_spin);

            state_server_cs_spin.addAction<PacketSpinReqAction>()
                .onFinish(state_actual_cs_spin);

            // The first cascade step passes true to CascadeSpinAction, and later steps from the
            // continue state pass false. Both then go on to the same screen hit state.
            state_actual_cs_spin.addAction<RightBeforeActualSpinAction>()
                .addAction<DecSlotBetAction>()
                .addAction<CascadeSpinAction>(true)
                .onFinish(state_screen_hit);

            state_screen_hit.addAction<ScreenHitResultAction>(2f)
                .onFinish(state_screen_hit_complete);
            state_screen_hit_complete.addAction<ScreenHitCompleteAction>()
                .onFinish(state_exit_to_spin);

            // Only the bonus event branches here, and the bonus machine rejoins at the payline
            // result. Free spin is checked once, after the cascade loop.
            state_exit_to_spin.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.ENTER_BONUSGAME_MODE, state_bonusgame_mode)
                .onFinish(state_cs_result);
            state_freespin_mode.addAction<CascadeFreeSpinFSM>()
                .onFinish(state_cs_result);
            state_bonusgame_mode.addAction<BonusGameFSM>()
                .onFinish(state_cs_result);

            // Finishing and the single result complete event both lead to the continue check.
            state_cs_result.addAction<SinglePayLineResultAction>(0.6f)
                .addAction<IncreaseWinMoneyAction>()
                .onFinish(state_check_cs_continue)
                .onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, state_check_cs_continue);

            // This is the loop test: the continue event sends another step back through screen
            // hit, and finishing ends the cascade. Example: a spin with two extra cascades passes
            // here three times and raises the continue event twice.
            state_check_cs_continue.addAction<StartCascaseContinueSpinAction>()
                .onEvent(SlotEvent.CASCADESPIN_CONTINUE, state_continue_cs_spin)
                .onFinish(state_end_cs_spin);

            state_continue_cs_spin.addAction<CascadeSpinAction>(false)
                .onFinish(state_screen_hit);

            state_end_cs_spin.addAction<SpinEndEffectAction>()
                .onFinish(state_check_cs_fs);

            // On the free spin event the cascade free spin machine runs and then big win follows;
            // otherwise the flow goes straight to big win.
            state_check_cs_fs.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, state_end_cs_fs)
                .onFinish(state_bigwin);
            state_end_cs_fs.addAction<CascadeFreeSpinFSM>()
                .onFinish(state_bigwin);

            state_bigwin.addAction<DoNothingAction>()
                .addAction<CascadeBigWinAction>()
                .onFinish(state_bankroll);

            // Win money reaches the bankroll once per round, after the whole cascade loop and any
            // free spins.
            state_bankroll.addAction<WinMoneyToBankrollAction>()
            .addAction<WaitAutoSpinAction>()
            .onFinish(state_check_jp_spin);

            // With neither jackpot spin event the round ends directly. The entry and exit branches
            // each add a JMActionSequencer of two actions as one action.
            state_check_jp_spin.addAction<CheckJackpotModeAction>()
                .onEvent(SlotEvent.ENTER_JACKPOTSPIN_MODE, state_jp_spin_mode)
                .onEvent(SlotEvent.EXIT_JACKPOTSPIN_MODE, state_exit_jp_spin)
                .onFinish(state_end);
            state_jp_spin_mode.addAction(new JMActionSequencer()
                .addAction<JPModeEnterEffectAction>()
                .addAction<JPModeEnterExitAction>(true))
                .onFinish(state_end);
            state_exit_jp_spin.addAction(new JMActionSequencer()
                .addAction<PopupMsgAction>("Jackpot Spin Mode End")
                .addAction<JPModeEnterExitAction>(false))
                .onFinish(state_end);

            state_end.addAction<DoNothingAction>()
                .onFinish(endFSM);
        }
    }
}
