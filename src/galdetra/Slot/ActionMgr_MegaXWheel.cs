/*
 * Maps framework action types to their MegaXWheel subclasses so the shared slot flow runs this
 * game's network, wheel, free-spin and effect behaviour. overrideAction<T> compares T against a
 * fixed list of base action types and hands the matching subclass, with the same arguments, to the
 * base class's overrideAction; any type not in the list yields null.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ActionMgr_MegaXWheel : JMActionMgr
    {
        public ActionMgr_MegaXWheel() : base()
        {

        }

        /// <summary>
        /// Matching uses exact type equality, so T must be the listed base type itself; a subclass
        /// of one of these types, or any other action, falls through to null. Twelve types are
        /// redirected in all.
        /// </summary>
        public override JMAction overrideAction<T>(params object[] args)
        {
            //	네트워크 통신부분 오버라이딩 시작
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
                return base.overrideAction<FSModeEnterExitAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(PopupFreeSpinResultAction)))
            {
                return base.overrideAction<PopupFreeSpinResultAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(SpinStartEffectAction)))
            {
                return base.overrideAction<SpinStartEffectAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(SpinEndEffectAction)))
            {
                return base.overrideAction<SpinEndEffectAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(SpinAction)))
            {
                return base.overrideAction<SpinAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(InitExpectationAction)))
            {
                return base.overrideAction<InitExpectationAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(ScreenHitResultAction)))
            {
                return base.overrideAction<ScreenHitResultAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
            {
                return base.overrideAction<TotalPayLineResultAction_MegaXWheel>(args);
            }
            else if (typeof(T).Equals(typeof(SinglePayLineResultAction)))
            {
                return base.overrideAction<SinglePayLineResultAction_MegaXWheel>(args);
            }

            // Unlisted action types get null here rather than the base class's own override
            // result.
            return null;
        }
    }
}
