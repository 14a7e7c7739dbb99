/*
 * Substitutes Medusa subclasses for a fixed set of generic slot actions and state machines.
 * overrideAction<T> checks the requested type T against twelve base types in turn. On an exact
 * match it asks the base manager to build the matching _Medusa type with the same args, so a
 * request for SlotSpinFSM yields a SlotSpinFSM_Medusa. Any type that is not in the list gets null.
 */
using System;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ActionMgr_Medusa : JMActionMgr
    {
        public ActionMgr_Medusa()
        {
        }

        /// <summary>
        /// Matching uses Type.Equals, so only the exact base type is caught: a subclass of, say,
        /// SpinCompleteAction matches no branch and gets null. args are passed on unchanged, so
        /// they must suit the _Medusa constructor, such as the float duration that
        /// TotalPayLineResultAction_Medusa takes.
        /// </summary>
        public override JMAction overrideAction<T>(params object[] args)
        {

            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
                return base.overrideAction<FSModeEnterExitAction_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(InitExpectationAction)))
            {
                return base.overrideAction<InitExpectationAction_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(SlotSpinFSM)))
            {
                return base.overrideAction<SlotSpinFSM_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(SpinCompleteAction)))
            {
                return base.overrideAction<SpinCompleteAction_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
            {
                return base.overrideAction<TotalPayLineResultAction_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(SinglePayLineResultAction)))
            {
                return base.overrideAction<SinglePayLineResultAction_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(BonusGameFSM)))
            {
                return base.overrideAction<BonusGameFSM_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(SlotGameFSM)))
            {
                return base.overrideAction<SlotGameFSM_Medusa>(args);
            }
            if (typeof(T).Equals(typeof(BonusEnterExitAction)))
            {
                return base.overrideAction<BonusEnterExitAction_Medusa>(args);
            }

            return null;
        }

    }
}
