/*
 * Maps generic framework action types to their Slot100 subclasses. When the framework asks for an
 * action of type T, overrideAction compares T with each listed base type in turn. On a match it
 * delegates to the base manager with the Slot100 type and forwards the arguments unchanged.
 */
using System;
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ActionMgr_Slot100 : JMActionMgr
    {
        public override JMAction overrideAction<T>(params object[] args)
        {
            // This is an exact type comparison, so a subclass of a listed base type does not match
            // and falls through to the next test.
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_Slot100>(args);
            }
            else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_Slot100>(args);
            }
            else if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
                // args are forwarded as given, and FSModeEnterExitAction_Slot100's only
                // constructor takes a bool.
                return base.overrideAction<FSModeEnterExitAction_Slot100>(args);                                                                            
            }
            else if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_Slot100>(args);
            }
			else if (typeof(T).Equals(typeof(CheckNextRespinAction)))
			{
				return base.overrideAction<CheckNextRespinAction_Slot100>(args);
			}
            else if (typeof(T).Equals(typeof(ScreenHitResultAction)))
            {
                return base.overrideAction<ScreenHitResultAction_Slot100>(args);
            }
            else if (typeof(T).Equals(typeof(IncreaseScreenHitWinMoneyAction)))
            {
                return base.overrideAction<IncreaseScreenHitWinMoneyAction_Slot100>(args);
            }
            else if (typeof(T).Equals(typeof(IncreaseWinMoneyWithBigWinAction)))
            {
                return base.overrideAction<IncreaseWinMoneyWithBigWinAction_Slot100>(args);                                                         
            }

            // Returning null means T has no override here. Only the eight listed types are
            // replaced.
            return null;
        }
    }
}
