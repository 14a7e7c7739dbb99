/*
 * Builds the main per-spin game loop as a chain of states. A spin runs the spin sub-machine, waits
 * 0.1 s and runs SpinCompleteAction. It then runs an optional jackpot game, the screen-hit
 * animation, a bonus check and, only after a bonus game, a free-spin check. Every branch meets at
 * SPIN_RESULT, which counts up the win. NEXT_SPIN banks the win and waits for auto spin, then
 * CHECK_JACKPOT_SPIN may enter or leave jackpot spin mode before SLOTGAME_END ends the machine.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SlotGameFSM_Medusa : JMFSM
    {
        public SlotGameFSM_Medusa() : base("SlotGameFSM")
        {
            this.build();
        }

        protected virtual void build()
        {
            JMState jmState = this.createState("SLOTGAME_INIT", true);
            JMState jmState2 = this.createState("SPIN", false);
            JMState jmState3 = this.createState("HOLD", false);
            JMState jmState4 = this.createState("CHECK_JACKPOT_SPIN", false);
            JMState jmState5 = this.createState("CHECK_JACKPOT_GAME", false);
            JMState jmState6 = this.createState("JACKPOT_SPIN_MODE", false);
            JMState jmState7 = this.createState("EXIT_JACKPOT_SPIN_MODE", false);
            JMState jmState8 = this.createState("SCREEN_HIT_ANI", false);
            JMState jmState9 = this.createState("SCREEN_HIT_COMPLETE", false);
            JMState jmState10 = this.createState("SPIN_RESULT", false);
            JMState jmState11 = this.createState("SKIP_RESULT", false);
            JMState jmState12 = this.createState("NEXT_SPIN", false);
            JMState jmState13 = this.createState("FREE_SPIN_MODE", false);
            JMState jmState14 = this.createState("BONUS_GAME_MODE", false);
            JMState jmState15 = this.createState("JACKPOT_GAME_MODE", false);
            JMState jmState16 = this.createState("RESPIN_MODE", false);
            JMState jmState17 = this.createState("RESPIN_ENTER", false);
            JMState jmState18 = this.createState("EXIT_TO_NEXT_SPIN", false);
            JMState jmState19 = this.createState("CHECK_FREE_SPIN_WAIT", false);
            JMState jmState20 = this.createState("SLOTGAME_END", false);

            jmState.addAction<DoNothingAction>().
                onFinish(jmState2);
            


            jmState2.
                addAction<SlotSpinFSM>().
                onFinish(jmState3);

            jmState3.
                addAction<WaitAction>(0.1f).
                addAction<SpinCompleteAction>().
                onFinish(jmState5);

            
            // CHECK_JACKPOT_GAME is entered straight from HOLD. ENTER_JACKPOTGAME_MODE detours
            // through JACKPOT_GAME_MODE, and both paths continue to SCREEN_HIT_ANI.
            jmState5.
                addAction<CheckJackpotModeAction>().
                onEvent(SlotEvent.ENTER_JACKPOTGAME_MODE, jmState15).
                onFinish(jmState8);

            jmState15.addAction<JackpotGameFSM>().
                onFinish(jmState8);

            jmState8.
                addAction<ScreenHitResultAction>(2.0f).
                addAction<IncreaseScreenHitWinMoneyAction>(2.0f).
                onFinish(jmState9);

            jmState9.
                addAction<ScreenHitCompleteAction>().
                onFinish(jmState18);

            // EXIT_TO_NEXT_SPIN runs the bonus check. ENTER_BONUSGAME_MODE goes to the bonus game;
            // otherwise the flow skips free spins and goes straight to SPIN_RESULT.
            jmState18.
                    addAction<CheckBonusGameAction_Medusa>().
                    onEvent(SlotEvent.ENTER_BONUSGAME_MODE, jmState14).
                    onFinish(jmState10); 

            jmState14.
                addAction<BonusGameFSM>().
                onFinish(jmState19);


            // CHECK_FREE_SPIN_WAIT is reached only from BONUS_GAME_MODE, so in this graph free
            // spins can start only after a bonus game. Either outcome lands on SPIN_RESULT.
            jmState19.
                   addAction<CheckFreeSpinAction_Medusa>().
                   onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, jmState13).
                   onFinish(jmState10);


            //freespin state
            jmState13.
                addAction<FreeSpinFSM>().
                onFinish(jmState10);

            // A spin button press or SKIP_BIGWINEFFECT while the win is counting diverts to
            // SKIP_RESULT. That state clears the pay-line display and then joins the same
            // NEXT_SPIN state.
            jmState10.
                addAction<StartHitResultAction>().
                addAction<IncreaseWinMoneyWithBigWinAction>().
                onEvent(GlobalEvent.BUTTON_SPIN, jmState11).
                onEvent(SlotEvent.SKIP_BIGWINEFFECT, jmState11).
                onFinish(jmState12);

            jmState11.
                addAction<SkipResultAction>().
                addAction<ClearPayLineResultAction>().
                onFinish(jmState12);

            // Leaves on the FINISHED event rather than through onFinish and heads to
            // CHECK_JACKPOT_SPIN, so the jackpot spin check happens after the win is banked.
            jmState12.
                addAction<WinMoneyToBankrollAction>().
                addAction<WaitAutoSpinAction>().
                onEvent(JMEvent.FINISHED, jmState4); 


            // With neither jackpot spin event, the machine ends directly. Entering plays the enter
            // effect and then JPModeEnterExitAction(true); leaving shows an end popup and then
            // JPModeEnterExitAction(false), each pair inside one sequencer.
            jmState4.
                addAction<CheckJackpotModeAction>().
                onEvent(SlotEvent.ENTER_JACKPOTSPIN_MODE, jmState6).
                onEvent(SlotEvent.EXIT_JACKPOTSPIN_MODE, jmState7).
                onFinish(jmState20);

            jmState6.
                addAction(new JMActionSequencer().
                    addAction<JPModeEnterEffectAction>().
                    addAction<JPModeEnterExitAction>(true)
                ).
                onFinish(jmState20);

            jmState7.
                addAction(new JMActionSequencer().
                    addAction<PopupMsgAction>("Jackpot Spin Mode End").
                    addAction<JPModeEnterExitAction>(false)
                ).
                onFinish(jmState20);

            jmState20.
                addAction<DoNothingAction>().
                onFinish(this.endFSM);

        }
    }
}
