/*
 * Swaps four framework actions for their NudgeWild versions: overrideAction compares the requested
 * type T with each base action type and, on a match, has the base manager build the matching
 * subclass from the same args.
 */
using System;
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
public class ActionMgr_NudgeWild : JMActionMgr
	{
		public override JMAction overrideAction<T>(params object[] args)
		{
			// 기존에 액션을 덮어쓰기
			if(typeof(T).Equals(typeof(PacketSpinReqAction)))
			{
				return base.overrideAction<PacketSpinReqAction_NudgeWild>(args);
			}
			else if(typeof(T).Equals(typeof(CreateSlotMachineAction)))
			{
				return base.overrideAction<CreateSlotMachineAction_NudgeWild>(args);
			}
			else if(typeof(T).Equals(typeof(FSModeEnterExitAction)))
			{
				return base.overrideAction<FSModeEnterExitAction_NudgeWild>(args);
			}
			else if (typeof(T).Equals(typeof(InitExpectationAction)))
			{
                return base.overrideAction<InitExpectationAction_NudgeWild>(args);
			}

			// Every other requested type gets null.
			return null;
		}
    }
}
