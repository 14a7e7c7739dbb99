/*
 * Waits in a starter state for the paytable button event, runs the show paytable action, and
 * returns to waiting when it finishes, so the table can be opened any number of times.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PayTableFSM : JMFSM
    {
        public PayTableFSM() : base("PayTableFSM")
        {
            build();
        }

        public PayTableFSM(JMDataBox slotDataBox) : base("PayTableFSM")
        {
            setDataBox(slotDataBox);
            build();
        }

        protected virtual void build()
        {
            JMState state_wait = createState("WAIT_FOR_PAYTABLE", bStarter: true);
            JMState state_showpaytable = createState("SHOW_PAYTABLE");

            state_wait.onEvent(GlobalEvent.BUTTON_PAYTABLE, state_showpaytable);
            state_showpaytable.addAction<ShowPayTableAction>()
                .onFinish(state_wait);
        }
    }
}
