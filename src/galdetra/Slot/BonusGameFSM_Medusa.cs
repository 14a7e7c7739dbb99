/*
 * Builds the bonus-game state machine. START plays the enter effect and
 * BonusEnterExitAction(true), PROC runs BonusGameAction_Medusa, and RESULT shows the bonus result
 * popup. END runs BonusEnterExitAction(false) and waits one second before ending the machine.
 */
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class BonusGameFSM_Medusa : JMFSM
    {
        public BonusGameFSM_Medusa() : base("BonusGameFSM_Medusa")
        {
            this.build();
        }

        protected virtual void build()
        {
            JMState jmState = this.createState("BONUSGAME_START", true);
            JMState jmState2 = this.createState("BONUSGAME_PROC", false);
            JMState jmState3 = this.createState("BONUSGAME_RESULT", false);
            JMState jmState4 = this.createState("BONUSGAME_END", false);

            jmState.
                addAction<BonusEnterEffectAction>().
                addAction<BonusEnterExitAction>(true).
                onFinish(jmState2);

            // A COMPLTE_SINGLE_RESULT event jumps straight to END, so the result popup shows only
            // when the bonus action finishes without raising that event.
            jmState2.
                
                addAction<BonusGameAction_Medusa>().
                onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, jmState4).
                onFinish(jmState3);
            

            jmState3.
                addAction<PopupBonusResultAction>().
                onFinish(jmState4);

            jmState4.
                addAction<BonusEnterExitAction>(false).
                addAction<WaitAction>(1.0f).
                onFinish(this.endFSM);
        }
    }
}
