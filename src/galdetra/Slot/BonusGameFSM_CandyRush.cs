/*
 * Builds the state machine for one bonus round: an enter effect, the bonus play, the prize
 * increase, a result popup, then the exit and a two-second wait before the machine ends. Each
 * state moves on only when its actions finish, so the order is strictly linear.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class BonusGameFSM_CandyRush : JMFSM
    {
        public BonusGameFSM_CandyRush() : base("BonusGameFSM_CandyRush")
        {
            build();
        }

        virtual protected void build()
        {
            JMState stateStart = createState("BONUSGAME_START", true);
            JMState stateProc = createState("BONUSGAME_PROC");
            JMState stateResult = createState("BONUSGAME_RESULT");
            JMState statePopup = createState("BONUSGAME_RESULT_POPUP");
            JMState stateEnd = createState("BONUSGAME_END");

            // BonusEnterExitAction_CandyRush gets true here and false in stateEnd, pairing entry
            // with exit.
            stateStart.addAction<BonusEnterEffectAction>()
                    .addAction<BonusEnterExitAction_CandyRush>(true)
                    .onFinish(stateProc);

            stateProc.addAction<BonusGameAction_CandyRush>()
                .onFinish(stateResult);

            stateResult.addAction<BonusGameIncreaseAction_CandyRush>()
                       .onFinish(statePopup);

            statePopup.addAction<PopupBonusResultAction>()
                .onFinish(stateEnd);

            stateEnd.addAction<BonusEnterExitAction_CandyRush>(false)
                    .addAction<WaitAction>(2.0f)
                    .onFinish(endFSM);
        }
    }
}
