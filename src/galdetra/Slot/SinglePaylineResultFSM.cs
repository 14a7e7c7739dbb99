/*
 * Wires a payline result state, given 2.0, and a 5 second wait state into a loop where each state
 * finishes into the other.
 */
using UnityEngine;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class SinglePaylineResultFSM : JMFSM
    {
        public SinglePaylineResultFSM() : base("SinglePaylineResultFSM")
        {
            build();
        }

        protected virtual void build()
        {
            JMState state_singlePayLine = createState("singlePayLine");
            JMState state_delayPayLine = createState("delayPayLine");

            state_singlePayLine.addAction<SinglePayLineResultAction>(2.0f)
                .onFinish(state_delayPayLine);
            state_delayPayLine.addAction(new WaitAction(5.0f))
                .onFinish(state_singlePayLine);
        }

        /// <summary>
        /// Calls finish() on entry, so entering this machine finishes it at once.
        /// </summary>
        protected override void onEnter()
        {
            finish();
        }
    }
}
