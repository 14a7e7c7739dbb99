/*
 * Builds a machine that idles in a starter wait state. On the bet plus or minus button event it
 * runs the total bet change action, with true for plus and false for minus, and a display refresh,
 * then returns to waiting.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class AdjustTotalBetFSM : JMFSM
    {
        public AdjustTotalBetFSM() : base("AdjustTotalBetFSM")
        {
            build();
        }

        /// <summary>
        /// Binds the given data box before build, so the bet actions work on the same slot data as
        /// the other machines given that box.
        /// </summary>
        public AdjustTotalBetFSM(JMDataBox slotDataBox) : base("AdjustTotalBetFSM")
        {
            setDataBox(slotDataBox);
            build();
        }

        protected virtual void build()
        {
            JMState state_wait = createState("WAIT_FOR_BET", bStarter : true);

            JMState state_plusTotalBet = createState("PLUS_TOTAL_BET");
            JMState state_minusTotalBet = createState("MINUS_TOTAL_BET");

            state_wait.onEvent(GlobalEvent.BUTTON_BET_PLUS, state_plusTotalBet)
                .onEvent(GlobalEvent.BUTTON_BET_MINUS, state_minusTotalBet);

            state_plusTotalBet.addAction<TotalBetChangeAction>(true)
                .addAction<TotalBetRefreshDisplayAction>()
                .onFinish(state_wait);
            state_minusTotalBet.addAction<TotalBetChangeAction>(false)
                .addAction<TotalBetRefreshDisplayAction>()
                .onFinish(state_wait);
        }
    }
}
