/*
 * Maps the framework's generic action types to this game's subclasses. When the framework asks for
 * one of the seven listed base actions, it gets the Phoenix variant, built by the base
 * overrideAction from the same arguments.
 */
using SlotFramework;

using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ActionMgr_Phoenix : JMActionMgr
	{
		public ActionMgr_Phoenix() : base()
		{
		}

		public override JMAction overrideAction<T>( params object[] args )
		{
			if(typeof(T).Equals(typeof(PacketSpinReqAction))) 
			{
				return base.overrideAction<PacketSpinReqAction_Phoenix>(args);
			}
			else if( typeof(T).Equals(typeof(CreateSlotMachineAction)) )
			{
				return base.overrideAction<CreateSlotMachineAction_Phoenix>(args);
			}
			else if( typeof(T).Equals(typeof(FSModeEnterExitAction)) )
			{
				return base.overrideAction<FSModeEnterExitAction_Phoenix>(args);
			}
			else if( typeof(T).Equals(typeof(InitExpectationAction)) )
			{
				return base.overrideAction<InitExpectationAction_Phoenix>(args);
			}
			else if( typeof(T).Equals(typeof(PlusFreeSpinEffectAction)) )
			{
				return base.overrideAction<PlusFreeSpinEffectAction_Phoenix>(args);
			}
			else if( typeof(T).Equals(typeof(SpinAction)) )
			{
				return base.overrideAction<SpinAction_Phoenix>(args);
			}
			else if( typeof(T).Equals(typeof(ClearResultAction)) )
			{
				return base.overrideAction<ClearResultAction_Phoenix>(args);
			}
			// Any type not matched above gets null from here, not the base result.
			return null;
		}	
	}
}
