/*
 * Maps framework action types to their LetsGo subclasses. When the framework asks for an override
 * of one of the listed base action types, the matching _LetsGo subclass is built through the base
 * manager's overrideAction, passing the same arguments.
 */
using System;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ActionMgr_LetsGo : JMActionMgr
	{
		/// <summary>
		/// T is compared by exact type, so a subclass of a listed action does not match and falls
		/// through to null.
		/// </summary>
		public override JMAction overrideAction<T>(params object[] args)
		{
			if (typeof(T).Equals(typeof(PacketSpinReqAction)))
			{
				return base.overrideAction<PacketSpinReqAction_LetsGo>(args);
			}
			else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
			{
				return base.overrideAction<CreateSlotMachineAction_LetsGo>(args);
			}
			else if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
			{
				return base.overrideAction<FSModeEnterExitAction_LetsGo>(args);
			}
            else if (typeof(T).Equals(typeof(InitExpectationAction)))
            {
                return base.overrideAction<InitExpectationAction_LetsGo>(args);
            }
            else if (typeof(T).Equals(typeof(SpinAction)))
            {
                return base.overrideAction<SpinAction_LetsGo>(args);
            }
            else if (typeof(T).Equals(typeof(JPModeEnterExitAction)))
            {
                return base.overrideAction<JPModeEnterExitAction_LetsGo>(args);
            }
            else if (typeof(T).Equals(typeof(JackpotGameAction)))
            {
                return base.overrideAction<JackpotGameAction_LetsGo>(args);
            }
            else if (typeof(T).Equals(typeof(PopupJackpotResultAction)))
            {
                return base.overrideAction<PopupJackpotResultAction_LetsGo>(args);
            }


			// Null means no LetsGo replacement is mapped for T.
			return null;
		}
	}
}
