/*
 * Maps a requested framework action or state-machine type to this game's subclass of it.
 * overrideAction compares T against twelve base types in turn. On a match it calls the base
 * overrideAction with the matching WrathOfZeus type and passes args through untouched, then
 * returns whatever the base gives back. Every other type gets null.
 */
using galdetra.LanleRex;
using UnityEngine;
namespace galdetra.Slot
{
    public class ActionMgr_WrathOfZeus : JMActionMgr
    {
        public override JMAction overrideAction<T>(params object[] args)
        {
            // The test is exact type equality, so a subclass of a listed type does not match and
            // falls through to null. Each newly replaced type needs its own branch here.
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_WrathOfZeus>(args);
            }

            else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(SpinAction)))
            {
                return base.overrideAction<SpinAction_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
                return base.overrideAction<FSModeEnterExitAction_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(ScreenHitResultAction)))
            {
                return base.overrideAction<ScreenHitResultAction_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(FreeSpinFSM)))
            {
                return base.overrideAction<FreeSpinFSM_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(PopupFreeSpinModeEnterAction)))
            {
                return base.overrideAction<PopupFreeSpinModeEnterAction_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(SpinCompleteAction)))
            {
                return base.overrideAction<SpinCompleteAction_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(BonusGameFSM)))
            {
                return base.overrideAction<BonusGameFSM_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(BonusEnterExitAction)))
            {
                return base.overrideAction<BonusEnterExitAction_WrathOfZeus>(args);
            }
            else if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
            {
                return base.overrideAction<TotalPayLineResultAction_WrathOfZeus>(args);
            }
            // Reached for any T not listed above, including the WrathOfZeus types themselves.
            return null;
        }
    }
}
