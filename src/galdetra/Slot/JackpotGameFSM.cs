/*
 * Runs a jackpot game as a straight line of states with no branching events. The steps are: the
 * enter effect with the mode switch set to true, the game action, the result popup, then the mode
 * switch set to false, and the end.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class JackpotGameFSM : JMFSM
    {
        public JackpotGameFSM() : base("JackpotGameFSM")
        {
            build();
        }

        protected virtual void build()
        {
            JMState state_enter = createState("JPMODE_ENTER", bStarter: true);
            JMState state_game = createState("JPMODE_GAME");
            JMState state_result = createState("JPMODE_RESULT");
            JMState state_exit = createState("JPMODE_EXIT");

            // The entry pair is wrapped in a JMActionSequencer and added as one action. The exit
            // state instead adds its single action directly.
            state_enter.addAction(new JMActionSequencer()
                    .addAction<JPModeEnterEffectAction>()
                    .addAction<JPModeEnterExitAction>(true))
                .onFinish(state_game);

            state_game.addAction<JackpotGameAction>()
                .onFinish(state_result);

            state_result.addAction<PopupJackpotResultAction>()
                .onFinish(state_exit);

            state_exit.addAction<JPModeEnterExitAction>(false)
                .onFinish(endFSM);
        }
    }
}
