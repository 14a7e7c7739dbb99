/*
 * Routes requests for framework action types to their WildWolf subclasses. overrideAction<T>
 * compares T against a fixed list and asks the base class to build the matching subclass with the
 * same args.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ActionMgr_WildWolf : JMActionMgr
    {
        /// <summary>
        /// Matching uses exact type equality, so a subclass of a listed type is not redirected, and
        /// any T that is not listed yields null.
        /// </summary>
        public override JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction))) return base.overrideAction<PacketSpinReqAction_WildWolf>(args);
            if (typeof(T).Equals(typeof(CreateSlotMachineAction))) return base.overrideAction<CreateSlotMachineAction_WildWolf>(args);
            if (typeof(T).Equals(typeof(FSModeEnterExitAction))) return base.overrideAction<FSModeEnterExitAction_WildWolf>(args);
            if (typeof(T).Equals(typeof(SpinCompleteAction))) return base.overrideAction<SpinCompleteAction_WildWolf>(args);
            if (typeof(T).Equals(typeof(ClearResultAction))) return base.overrideAction<ClearResultAction_WildWolf>(args);
            if (typeof(T).Equals(typeof(TotalPayLineResultAction))) return base.overrideAction<TotalPayLineResultAction_WildWolf>(args);
            if (typeof(T).Equals(typeof(SinglePayLineResultAction))) return base.overrideAction<SinglePayLineResultAction_WildWolf>(args);
            if (typeof(T).Equals(typeof(InitExpectationAction))) return base.overrideAction<InitExpectationAction_WildWolf>(args);

            return null;
        }
    }
}
