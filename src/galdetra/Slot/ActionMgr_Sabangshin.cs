/*
 * Maps the slot framework's generic action and FSM types to the Sabangshin subclasses that run in
 * their place. overrideAction is called with a requested base type T. Each branch compares T by
 * exact type equality and forwards to the base class's overrideAction with the replacement type
 * and the same args. SlotManager_Sabangshin installs this manager through setActionOverrider while
 * it sets up its data box.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ActionMgr_Sabangshin : JMActionMgr
	{
		public ActionMgr_Sabangshin()
		{

		}


		/// <summary>
		/// Only exact type matches are redirected, because Equals is used rather than an
		/// assignability check, so a subclass of a listed type falls through to the final return.
		/// </summary>
		public override JMAction overrideAction<T>( params object[] args )
		{
			if(typeof(T).Equals(typeof(PacketSpinReqAction)))
			{
				return base.overrideAction<PacketSpinReqAction_Sabangshin>(args);
			}

			if(typeof(T).Equals(typeof(CreateSlotMachineAction)))
			{
				return base.overrideAction<CreateSlotMachineAction_Sabangshin>(args);
			}

			if(typeof(T).Equals(typeof(SpinAction)))
			{
				return base.overrideAction<SpinAction_Sabangshin>(args);
			}
			
			// Two branches do not map to a same-named subclass: the bonus game FSM becomes
			// BonusSpinFSM, and a completed bonus spin runs MakeBonusStickyAction_Sabangshin.
			if(typeof(T).Equals(typeof(BonusGameFSM)))
			{
				return base.overrideAction<BonusSpinFSM>(args);
			}

			if(typeof(T).Equals(typeof(BonusSpinCompleteAction)))
			{
				return base.overrideAction<MakeBonusStickyAction_Sabangshin>(args);
			}

			if(typeof(T).Equals(typeof(BonusEnterExitAction)))
			{
				return base.overrideAction<BonusEnterExitAction_Sabangshin>(args);
			}

			if(typeof(T).Equals(typeof(ClearResultAction)))
			{
				return base.overrideAction<ClearResultAction_Sabangshin>(args);
			}

			if(typeof(T).Equals(typeof(TotalPayLineResultAction)))
			{
				return base.overrideAction<TotalPayLineResultAction_Sabangshin>(args);
			}

			if(typeof(T).Equals(typeof(InitExpectationAction)))
			{
				return base.overrideAction<InitExpectationAction_Sabangshin>(args);
			}

			if(typeof(T).Equals(typeof(FSModeEnterExitAction)))
			{
				return base.overrideAction<FSModeEnterExitAction_Sabangshine>(args);
			}

			if(typeof(T).Equals(typeof(BonusSpinEffectAction)))
			{
				return base.overrideAction<BonusSpinEffectAction_Sabangshin>(args);
			}

			if(typeof(T).Equals(typeof(IncreaseWinMoneyAction)))
			{
				return base.overrideAction<IncreaseWinMoneyAction_Sabangshin>(args);
			}

			if(typeof(T).Equals(typeof(PopupBonusResultAction)))
			{
				return base.overrideAction<PopupBonusResultAction_Sabangshin>(args);
			}
			if (typeof(T).Equals(typeof(UpdateSpinCountAction)))
			{
				return base.overrideAction<UpdateSpinCountAction_Sabangshin>(args);
			}
			if (typeof(T).Equals(typeof(UpdateSpinCountDecreaseAction)))
			{
				return base.overrideAction<UpdateSpinCountDecreaseAction_Sabangshin>(args);
			}
			if(typeof(T).Equals(typeof(IncreaseScreenHitWinMoneyAction)))
			{
				return base.overrideAction<IncreaseScreenHitWinMoneyAction_Sabangshine>(args);
			}
			if (typeof(T).Equals(typeof(PlusFreeSpinEffectAction)))
            {
                return base.overrideAction<PlusFreeSpinEffectAction_Sabangshin>(args);
            }
			

			// Any type not listed above yields null.
			return null;
		}
	}
}
