/*
 * Maps each framework action or state-machine type to its CandyRush subclass, so the shared slot
 * flow runs this game's versions. overrideAction<T> compares T against a fixed chain of base
 * types. On a match, it asks the base manager to build the matching subclass with the same args.
 * Any other T gets null.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ActionMgr_CandyRush : JMActionMgr
    {
        public ActionMgr_CandyRush()
        {
        }

        /// <summary>
        /// The checks use exact type equality, so a subclass of a listed type does not match. The
        /// args array is passed on unchanged, so each CandyRush constructor must accept what the
        /// base type takes: a bool for FSModeEnterExitAction, and a float duration for
        /// SinglePayLineResultAction.
        /// </summary>
        override public JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(CascadeSpinAction)))
            {
                return base.overrideAction<CascadeSpinAction_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(SinglePayLineResultAction)))
            {
                return base.overrideAction<SinglePayLineResultAction_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(CheckNextSpinModeAction)))
            {
                return base.overrideAction<CheckNextSpinModeAction_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(BonusGameFSM)))
            {
                return base.overrideAction<BonusGameFSM_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
                return base.overrideAction<FSModeEnterExitAction_CandyRush>(args);
            }            
            else if(typeof(T).Equals(typeof(CascadeFreeSpinFSM)))
            {
                return base.overrideAction<CascadeFreeSpinFSM_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(SpinEndEffectAction)))
            {
                return base.overrideAction<SpinEndEffectAction_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(IncreaseWinMoneyAction)))
            {
                return base.overrideAction<IncreaseWinMoneyAction_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(CascadeSlotGameFSM)))
            {
                return base.overrideAction<CascadeSlotGameFSM_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(PopupFreeSpinModeEnterAction)))
            {
                return base.overrideAction<PopupFreeSpinModeEnterAction_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(PopupFreeSpinResultAction)))
            {
                return base.overrideAction<PopupFreeSpinResultAction_CandyRush>(args);
            }
            else if (typeof(T).Equals(typeof(PlusFreeSpinEffectAction)))
            {
                return base.overrideAction<PlusFreeSpinEffectAction_CandyRush>(args);
            }            
            else if (typeof(T).Equals(typeof(PopupBonusResultAction)))
            {
                return base.overrideAction<PopupBonusResultAction_CandyRush>(args);
            }

            else
            {
                // Null means T has no CandyRush replacement in this chain. InitBottomUIAction and
                // InitExpectationAction are examples: their CandyRush subclasses are not listed
                // here.
                return null;
            }
        }
    }
}
