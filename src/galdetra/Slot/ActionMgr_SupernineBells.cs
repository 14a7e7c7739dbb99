/*
 * Routes the framework's generic slot actions to their SupernineBells subclasses. overrideAction
 * receives the base action type T and matches it against ten listed types. On a match, it has the
 * base implementation build the matching _SupernineBells class from the same args. For any other
 * type it returns null.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ActionMgr_SupernineBells : JMActionMgr
    {
        public ActionMgr_SupernineBells () { }

        /// <summary>
        /// T is matched by exact type equality, so a type that only derives from a listed action
        /// does not match and falls through to null. args is forwarded unchanged, so it must suit
        /// the chosen subclass. For example, SpinAction_SupernineBells takes one bool and
        /// TotalPayLineResultAction_SupernineBells takes one float.
        /// </summary>
        public override JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
                return base.overrideAction<PacketSpinReqAction_SupernineBells>(args);

            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
                return base.overrideAction<CreateSlotMachineAction_SupernineBells>(args);

            if (typeof(T).Equals(typeof(SpinStartEffectAction)))
                return base.overrideAction<SpinStartEffectAction_SupernineBells>(args);

            if (typeof(T).Equals(typeof(SpinEndEffectAction)))
                return base.overrideAction<SpinEndEffectAction_SupernineBells>(args);

            if (typeof(T).Equals(typeof(InitExpectationAction))) 
                return base.overrideAction<InitExpectationAction_SupernineBells>(args);

            if (typeof(T).Equals(typeof(ClearResultAction))) 
                return base.overrideAction<ClearResultAction_SupernineBells>(args);

            if (typeof(T).Equals(typeof(TotalPayLineResultAction))) 
                return base.overrideAction<TotalPayLineResultAction_SupernineBells>(args);

            if (typeof(T).Equals(typeof(SpinAction)))
                return base.overrideAction<SpinAction_SupernineBells>(args);

            if (typeof(T).Equals(typeof(IncreaseScreenHitWinMoneyAction))) 
                return base.overrideAction<IncreaseScreenHitWinMoneyAction_SupernineBells>(args);

            if (typeof(T).Equals(typeof(ScreenHitResultAction))) 
                return base.overrideAction<ScreenHitResultAction_SupernineBells>(args);

            // Unlisted types, such as RespinEnterAction, which only Surfer overrides, end here.
            return null;
        }
    }
}
