/*
 * Swaps framework actions for their TripleWild versions. SlotManager_TripleWild registers an
 * instance through setActionOverrider, and overrideAction then receives the requested action type
 * T. T is compared against a fixed list of fourteen base action types. On a match the call goes to
 * the base overrideAction with the matching TripleWild subclass as the type argument and the same
 * args; any other type returns null.
 */
using UnityEngine;

using galdetra.Slot;


namespace galdetra.Slot {
    public class ActionMgr_TripleWild : galdetra.LanleRex.JMActionMgr
    {
        /// <summary>
        /// The test is exact type equality, so a subclass of a listed action is not matched, and
        /// neither is a TripleWild class requested directly. Example: T = SpinAction returns
        /// base.overrideAction&lt;SpinAction_TripleWild&gt;(args), with args passed through
        /// unchanged.
        /// </summary>
        public override galdetra.LanleRex.JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_TripleWild>(args);
            }
            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_TripleWild>(args);
            }

            if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
                return base.overrideAction<FSModeEnterExitAction_TripleWild>(args);
            }

            if (typeof(T).Equals(typeof(InitExpectationAction)))
            {
                return base.overrideAction<InitExpectationAction_TripleWild>(args);
            }
            if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_TripleWild>(args);
            }
            if (typeof(T).Equals(typeof(InitBottomUIAction)))
            {
                return base.overrideAction<InitBottomUIAction_TripleWild>(args);
            }
            if (typeof(T).Equals(typeof(TotalBetChangeAction)))
            {
                return base.overrideAction<TotalBetChangeAction_TripleWild>(args);
            }
            if (typeof(T).Equals(typeof(SpinCompleteAction)))
            {
                return base.overrideAction<SpinCompleteAction_TripleWild>(args);
            }
            

            if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
            {
                return base.overrideAction<TotalPayLineResultAction_TripleWild>(args);
            }
            if (typeof(T).Equals(typeof(SinglePayLineResultAction)))
            {
                return base.overrideAction<SinglePayLineResultAction_TripleWild>(args);
            }

            if (typeof(T).Equals(typeof(SpinAction)))
            {
                return base.overrideAction<SpinAction_TripleWild>(args);
            }
            if (typeof(T).Equals(typeof(DummySpinAction)))
            {
                return base.overrideAction<DummySpinAction_TripleWild>(args);
            }
            if (typeof(T).Equals(typeof(ScreenHitCompleteAction)))
            {
                return base.overrideAction<ScreenHitCompleteAction_TripleWild>(args);
            }
            if (typeof(T).Equals(typeof(ScreenHitResultAction)))
            {
                return base.overrideAction<ScreenHitResultAction_TripleWild>(args);
            }

            // Reached for every type not listed above, such as any action this game does not
            // replace.
            return null;
        }
    }
}
