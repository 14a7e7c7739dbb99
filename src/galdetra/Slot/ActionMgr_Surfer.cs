/*
 * Maps seven generic slot action types to their Surfer subclasses. overrideAction compares T by
 * exact type and, on a match, has the base implementation build the _Surfer class from the same
 * args. Types Surfer does not override, such as SpinAction or SpinStartEffectAction, return null.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ActionMgr_Surfer : JMActionMgr
    {
        public ActionMgr_Surfer () { }

        public override JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
                return base.overrideAction<PacketSpinReqAction_Surfer>(args);

            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
                return base.overrideAction<CreateSlotMachineAction_Surfer>(args);

            // RespinEnterAction is overridden here but not for SupernineBells.
            if (typeof(T).Equals(typeof(RespinEnterAction)))
                return base.overrideAction<RespinEnterAction_Surfer>(args);

            if (typeof(T).Equals(typeof(InitExpectationAction)))
                return base.overrideAction<InitExpectationAction_Surfer>(args);

            if (typeof(T).Equals(typeof(ClearResultAction)))
                return base.overrideAction<ClearResultAction_Surfer>(args);

            if(typeof(T).Equals(typeof(CheckNextSpinModeAction)))
                return base.overrideAction<CheckNextSpinModeAction_Surfer>(args);

            if(typeof(T).Equals(typeof(FSModeEnterExitAction)))
                return base.overrideAction<FSModeEnterExitAction_Surfer>(args);

            return null;
        }
    }
}
