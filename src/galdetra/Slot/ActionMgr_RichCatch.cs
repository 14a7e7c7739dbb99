/*
 * Swaps the framework's generic slot actions for RichCatch versions. When the framework asks for
 * an action of type T, overrideAction checks T against a fixed table and builds the matching
 * RichCatch subclass through the base implementation, passing the same arguments. Some entries are
 * not renamed one for one: BonusGameFSM becomes the BonusSpinFSM_RichCatch state machine, and
 * BonusSpinCompleteAction becomes MakeBonusStickyAction_RichCatch, so any state that adds those
 * base types runs RichCatch behaviour.
 */
using System;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class ActionMgr_RichCatch : JMActionMgr
	{
		/// <summary>
		/// Matching uses exact type equality, so a subclass of a listed type does not match. Each
		/// listed type appears once, so the order of the checks does not change the result.
		/// Arguments pass through unchanged, so each replacement must accept the same args as the
		/// type it replaces.
		/// </summary>
		public override JMAction overrideAction<T>(params object[] args)
		{
			if (typeof(T).Equals(typeof(PacketSpinReqAction)))
				return base.overrideAction<PacketSpinReqAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
				return base.overrideAction<CreateSlotMachineAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(SpinAction)))
				return base.overrideAction<SpinAction_RichCatch>(args);			
			if (typeof(T).Equals(typeof(BonusGameFSM)))
				return base.overrideAction<BonusSpinFSM_RichCatch>(args);
			if (typeof(T).Equals(typeof(BonusSpinCompleteAction)))
				return base.overrideAction<MakeBonusStickyAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(BonusEnterExitAction)))
				return base.overrideAction<BonusEnterExitAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(ClearResultAction)))
				return base.overrideAction<ClearResultAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(InitExpectationAction)))
				return base.overrideAction<InitExpectationAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
				return base.overrideAction<FSModeEnterExitAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(BonusSpinEffectAction)))
				return base.overrideAction<BonusSpinEffectAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(IncreaseWinMoneyAction)))
				return base.overrideAction<IncreaseWinMoneyAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(PopupBonusResultAction)))
				return base.overrideAction<PopupBonusResultAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(UpdateSpinCountAction)))
				return base.overrideAction<UpdateSpinCountAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(UpdateSpinCountDecreaseAction)))
				return base.overrideAction<UpdateSpinCountDecreaseAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(IncreaseScreenHitWinMoneyAction)))
				return base.overrideAction<IncreaseScreenHitWinMoneyAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(PlusFreeSpinEffectAction)))
				return base.overrideAction<PlusFreeSpinEffectAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(InitBottomUIAction)))
				return base.overrideAction<InitBottomUIAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(TotalBetChangeAction)))
				return base.overrideAction<TotalBetChangeAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(PopupFreeSpinModeEnterAction)))
				return base.overrideAction<PopupFreeSpinModeEnterAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(ScreenHitCompleteAction)))
				return base.overrideAction<ScreenHitCompleteAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(ScreenHitResultAction)))
				return base.overrideAction<ScreenHitResultAction_RichCatch>(args);		
			if (typeof(T).Equals(typeof(CheckNextSpinModeAction)))
				return base.overrideAction<CheckNextSpinModeAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(PopupFreeSpinResultAction)))
				return base.overrideAction<PopupFreeSpinResultAction_RichCatch>(args);
			if (typeof(T).Equals(typeof(SlotBackupAction)))
				return base.overrideAction<SlotBackupAction_RichCatch>(args);			
			// Any type not in the table yields null rather than a replacement.
			return null;
		}
	}
}
