/*
 * Maps the generic slot framework's action and state-machine types to their GoldenBuffalo
 * subclasses, so the shared game flow builds game-specific objects. overrideAction<T> tests the
 * requested type T against thirteen framework types in turn. On a match it hands off to the base
 * overrideAction with the subclass type and passes args through unchanged. Any other T yields
 * null.
 */
using UnityEngine;
using SlotFramework;
using System.Net.Json;


namespace galdetra.Slot
{

    public class ActionMgr_GoldenBuffalo : galdetra.LanleRex.JMActionMgr
    {
        public ActionMgr_GoldenBuffalo() : base()
        { }

        /// <summary>
        /// Matching uses exact type equality, so a subclass of one of these framework types does
        /// not match and falls through to null. Each type appears once, so the order of the
        /// branches does not change the result.
        /// </summary>
        override public galdetra.LanleRex.JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(InitExpectationAction)))
            {
                return base.overrideAction<InitExpectationAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(SlotGameFSM)))
            {
                // State machines are swapped the same way as plain actions, so a request for
                // SlotGameFSM yields the GoldenBuffalo state graph.
                return base.overrideAction<SlotGameFSM_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(FreeSpinFSM)))
            {
                return base.overrideAction<FreeSpinFSM_GoldenBuffalo>(args);
            }
             else if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
                return base.overrideAction<FSModeEnterExitAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(SpinAction)))
            {
                return base.overrideAction<SpinAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
            {
                return base.overrideAction<TotalPayLineResultAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(SinglePayLineResultAction)))
            {
                return base.overrideAction<SinglePayLineResultAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(SpinCompleteAction)))
            {
                return base.overrideAction<SpinCompleteAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(ScreenHitResultAction)))
            {
                return base.overrideAction<ScreenHitResultAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(IncreaseWinMoneyWithBigWinAction)))
            {
                return base.overrideAction<IncreaseWinMoneyWithBigWinAction_GoldenBuffalo>(args);
            }
            else if (typeof(T).Equals(typeof(StartHitResultAction)))
            {
                return base.overrideAction<StartHitResultAction_GoldenBuffalo>(args);
            }
            else
                return null;
        }
    }
}
