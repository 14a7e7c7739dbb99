/*
 * Wraps a single action in a two-state FSM so it can run wherever an FSM is expected. The generic
 * form creates a T from the given args, while the other form runs an action instance that is
 * already built. Both forms end once that action finishes.
 */
using UnityEngine;

using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    /// <summary>
    /// 액션호출 FSM
    /// </summary>
    class RunActionFSM<T> : galdetra.LanleRex.JMFSM where T : galdetra.LanleRex.JMAction
    {
        public RunActionFSM(object[] args) : base("RunActionFSM")
        {
            var sRun = this.createState("RUNACTION_RUN", true);
            var sExit = this.createState("RUNACTION_EXIT");

            sRun.addAction<T>(args).onFinish(sExit);

            sExit.addAction<DoNothingAction>().onFinish(this.endFSM);
        }
    }

    /// <summary>
    /// 액션호출 FSM
    /// </summary>
    class RunActionFSM : galdetra.LanleRex.JMFSM
    {
        public RunActionFSM(galdetra.LanleRex.JMAction action) : base("RunActionFSM")
        {
            var sRun = this.createState("RUNACTION_RUN", true);
            var sExit = this.createState("RUNACTION_EXIT");

            sRun.addAction(action).onFinish(sExit);

            sExit.addAction<DoNothingAction>().onFinish(this.endFSM);
        }
    }
}
