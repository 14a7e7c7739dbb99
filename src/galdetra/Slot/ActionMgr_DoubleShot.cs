/*
 * Maps framework action types to their DoubleShot subclasses so the slot flow builds game-specific
 * actions. SlotManager_DoubleShot installs it through setActionOverrider before it creates its
 * FSMs. Each requested type T is compared against the ten base action types listed below. On a
 * match, the base manager builds the DoubleShot subclass and receives the same args unchanged.
 */
namespace galdetra.Slot
{
    public class ActionMgr_DoubleShot : galdetra.LanleRex.JMActionMgr
    {
        public override galdetra.LanleRex.JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
                return base.overrideAction<PacketSpinReqAction_DoubleShot>(args);
            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
                return base.overrideAction<CreateSlotMachineAction_DoubleShot>(args);
            if (typeof(T).Equals(typeof(SpinAction)))
                return base.overrideAction<SpinAction_DoubleShot>(args);
            if (typeof(T).Equals(typeof(DummySpinAction)))
                return base.overrideAction<DummySpinAction_DoubleShot>(args);
            if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
                return base.overrideAction<TotalPayLineResultAction_DoubleShot>(args);
            if (typeof(T).Equals(typeof(InitExpectationAction)))
                return base.overrideAction<InitExpectationAction_DoubleShot>(args);
            if (typeof(T).Equals(typeof(ClearPayLineResultAction)))
                return base.overrideAction<ClearPayLineResultAction_DoubleShot>(args);
            if (typeof(T).Equals(typeof(ResetSpinAction)))
                return base.overrideAction<ResetSpinAction_DoubleShot>(args);
            if (typeof(T).Equals(typeof(SinglePayLineResultAction)))
                return base.overrideAction<SinglePayLineResultAction_DoubleShot>(args);
            if (typeof(T).Equals(typeof(IncreaseScreenHitWinMoneyAction)))
                return base.overrideAction<IncreaseScreenHitWinMoneyAction_DoubleShot>(args);
            // Any type not listed gets null here. That includes subclasses of the listed types,
            // because the test is exact type equality.
            return null;
        }
    }
}
