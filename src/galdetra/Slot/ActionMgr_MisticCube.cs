/*
 * Substitutes MisticCube subclasses for generic slot actions and state machines. overrideAction<T>
 * compares the requested type T against a fixed list of base types. On a match it forwards args to
 * the base class's overrideAction with the matching MisticCube type, and any type not listed
 * yields null. SlotManager_MisticCube installs an instance of this class through
 * setActionOverrider.
 */
using System;
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ActionMgr_MisticCube : JMActionMgr
	{
		public ActionMgr_MisticCube()
			: base()
		{
		}
		
		//템플레이트 특화
		//템플레이트 클레스를 오버라이드할 경우는 이 함수에 설계한다
        public override JMAction overrideAction<T>(params object[] args)
        {
			// Matching uses exact Type equality, so a subclass of a listed type is not replaced.
			// Each listed type appears once, so the order of the checks does not change the
			// result. For example, a request for PacketSpinReqAction becomes
			// base.overrideAction<PacketSpinReqAction_MisticCube>(args).
			if(typeof(T).Equals(typeof(PacketSpinReqAction)))
			{
				return base.overrideAction<PacketSpinReqAction_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(CreateSlotMachineAction)))
			{
				return base.overrideAction<CreateSlotMachineAction_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(FSModeEnterExitAction)))
			{
				return base.overrideAction<FSModeEnterExitAction_MisticCube>(args);
			}

			if(typeof(T).Equals(typeof(SpinEndEffectAction)))
			{
				return base.overrideAction<SpinEndEffectAction_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(CascadeSpinAction)))
            {
                return base.overrideAction<CascadeSpinAction_MisticCube>(args);
            }

			if(typeof(T).Equals(typeof(CascadeFreeSpinFSM)))
			{
				return base.overrideAction<CascadeFreeSpinFSM_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(IncreaseWinMoneyAction)))
			{
				return base.overrideAction<IncreaseWinMoneyAction_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(CascadeSlotGameFSM)))
			{
				return base.overrideAction<CascadeSlotGameFSM_MisticCube>(args);
			}

			if(typeof(T).Equals(typeof(JPModeEnterExitAction)))
			{
				return base.overrideAction<JPModeEnterExitAction_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(ClearResultAction)))
			{
				return base.overrideAction<ClearResultAction_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(SpinCompleteAction)))
			{
				return base.overrideAction<SpinCompleteAction_MisticCube>(args);
			}
			
			// The general SlotGameFSM is replaced by the jackpot-spin machine
			// JackSlotFSM_MisticCube rather than a same-named MisticCube class; CascadeSlotGameFSM
			// has its own mapping above.
			if(typeof(T).Equals(typeof(SlotGameFSM)))
			{
				return base.overrideAction<JackSlotFSM_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(TotalBetChangeAction)))
			{
				return base.overrideAction<TotalBetChangeAction_MisticCube>(args);
			}

			if(typeof(T).Equals(typeof(StartSpinAction)))
			{
				return base.overrideAction<StartSpinAction_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(SinglePayLineResultAction)))
			{
				return base.overrideAction<SinglePayLineResultAction_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(CascadeBigWinAction)))
			{
				return base.overrideAction<CascadeBigWinAction_MisticCube>(args);
			}
			
			if(typeof(T).Equals(typeof(ReadyForNextSpinAction)))
			{
				return base.overrideAction<ReadyForNextSpinAction_MisticCube>(args);
			}
			
			if (typeof (T).Equals (typeof (ScreenHitResultAction))) {
				return base.overrideAction<ScreenHitResultAction_MisticCube>(args);
			}
			
			
			// Reached for every type not checked above.
			return null;
		}
	}
}
