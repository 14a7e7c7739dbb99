/*
 * Maps generic slot action types to this game's own subclasses, so the shared action flow runs
 * game-specific steps. overrideAction compares the requested type T against a fixed list. On a
 * match it calls the base overrideAction with the matching subclass and passes args through
 * unchanged. Types are compared by exact equality, so a subclass of a listed type does not match.
 */
using System;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot
{
	public class ActionMgr_EgyptianTreasure : JMActionMgr
	{
		public override JMAction overrideAction<T>(params object[] args)
		{
			if (typeof(T).Equals(typeof(PacketSpinReqAction)))
			{
				return base.overrideAction<PacketSpinReqAction_EgyptianTreasure>(args);
			}
			else if (typeof(T).Equals(typeof(RightBeforeActualSpinAction)))
			{
				return base.overrideAction<RightBeforeActualSpinAction_EgyptianTreasure>(args);
			}
			else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
			{
				return base.overrideAction<CreateSlotMachineAction_EgyptianTreasure>(args);
			}
			else if (typeof(T).Equals(typeof(SpinCompleteAction)))
			{
				// SpinCompleteAction is replaced by a class named as an effect action, not by a
				// same-named subclass as in the other entries.
				return base.overrideAction<SpinCompleteEffectAction_EgyptianTreasure>(args);
			}
            else if (typeof(T).Equals(typeof(ScreenHitCompleteAction)))
            {
                return base.overrideAction<ScreenHitCompleteAction_EgyptianTreasure>(args);
            }
            else if (typeof(T).Equals(typeof(InitExpectationAction)))
			{
				return base.overrideAction<InitExpectationAction_EgyptianTreasure>(args);
			}
			else if (typeof(T).Equals(typeof(TotalBetChangeAction)))
			{
				return base.overrideAction<TotalBetChangeAction_EgyptianTreasure>(args);
			}
			else if (typeof(T).Equals(typeof(JPModeEnterExitAction)))
			{
				return base.overrideAction<JPModeEnterExitAction_EgyptianTreasure>(args);
			}
			else if (typeof(T).Equals(typeof(IncreaseScreenHitWinMoneyAction)))
			{
				return base.overrideAction<IncreaseScreenHitWinMoneyAction_EgyptianTreasure>(args);
			}
			else if (typeof(T).Equals(typeof(StartSpinAction)))
			{
				return base.overrideAction<StartSpinAction_EgyptianTreasure>(args);
			}


			// Any action type not in the list gets null from this manager.
			return null;
		}
	}
}
