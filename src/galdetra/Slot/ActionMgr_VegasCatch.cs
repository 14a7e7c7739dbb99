/*
 * Maps the generic slot action and state-machine types requested from this manager onto their
 * VegasCatch variants, so the shared flow runs this game's versions. overrideAction compares the
 * requested type T against a fixed list, one type per branch, and hands the matching replacement
 * type to the base class with the same arguments. The first match wins, and any type that is not
 * listed gives null.
 */
using System;
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    /// <summary>
    /// Action manager for this machine; the parameterless constructor only defers to the base
    /// manager, so all game-specific behaviour lives in overrideAction.
    /// </summary>
    public class ActionMgr_VegasCatch : JMActionMgr
    {
        public ActionMgr_VegasCatch()
            : base()
        {
        }

        /// <summary>
        /// T is checked by exact type equality, so a subclass of a listed type does not match and
        /// falls through to null. The args array is passed on unchanged, so the replacement type
        /// receives exactly what the caller supplied for the generic one.
        /// </summary>
        public override JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_VegasCatch>(args);
            }
            
            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(SpinAction)))
            {
                return base.overrideAction<SpinAction_VegasCatch>(args);
            }

            // The bonus game FSM is replaced by a whole state machine, BonusSpinFSM_VegasCatch,
            // rather than by a single action.
            if (typeof(T).Equals(typeof(BonusGameFSM)))
            {
                return base.overrideAction<BonusSpinFSM_VegasCatch>(args);
            }

            // A differently named type stands in here: completing a bonus spin runs
            // MakeBonusStickyAction_VegasCatch.
            if (typeof(T).Equals(typeof(BonusSpinCompleteAction)))
            {
                return base.overrideAction<MakeBonusStickyAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(BonusEnterExitAction)))
            {
                return base.overrideAction<BonusEnterExitAction_VegasCatch>(args);
            }
            if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_VegasCatch>(args);
            }
            if (typeof(T).Equals(typeof(InitExpectationAction)))
            {
                return base.overrideAction<InitExpectationAction_VegasCatch>(args);
            }
            if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
                return base.overrideAction<FSModeEnterExitAction_VegasCatch>(args);
            }
            if(typeof(T).Equals(typeof(BonusSpinEffectAction)))
            {
                return base.overrideAction<BonusSpinEffectAction_VegasCatch>(args);
            }
            if (typeof(T).Equals(typeof(PopupBonusResultAction)))
            {
                return base.overrideAction<PopupBonusResultAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(UpdateSpinCountDecreaseAction)))
            {
                return base.overrideAction<UpdateSpinCountDecreaseAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(IncreaseScreenHitWinMoneyAction)))
            {
                return base.overrideAction<IncreaseScreenHitWinMoneyAction_VegasCatch>(args);
            }
            if (typeof(T).Equals(typeof(PlusFreeSpinEffectAction)))
            {
                return base.overrideAction<PlusFreeSpinEffectAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(InitBottomUIAction)))
            {
                return base.overrideAction<InitBottomUIAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(TotalBetChangeAction)))
            {
                return base.overrideAction<TotalBetChangeAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(ScreenHitCompleteAction)))
            {
                return base.overrideAction<ScreenHitCompleteAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(ScreenHitResultAction)))
            {
                return base.overrideAction<ScreenHitResultAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(CheckNextSpinModeAction)))
            {
                return base.overrideAction<CheckNextSpinModeAction_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(FreeSpinFSM)))
            {
                return base.overrideAction<FreeSpinFSM_VegasCatch>(args);
            }

            if (typeof(T).Equals(typeof(SlotBackupAction)))
            {
                return base.overrideAction<SlotBackupAction_VegasCatch>(args);
            }
            if (typeof(T).Equals(typeof(IncrreaseFSWinMoneyAction)))
            {
                return base.overrideAction<IncrreaseFSWinMoneyAction_VegasCatch>(args);
            }

            // Null is returned for every type not listed above, meaning this machine has no
            // VegasCatch replacement for T.
            return null;
        }
    }
} // end namespace
