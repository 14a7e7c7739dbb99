/*
 * Maps generic action types to MagicLamp subclasses. When the action framework asks overrideAction
 * for an action of type T, the method compares T against seven base action types in turn. On a
 * match it calls the base overrider with the matching MagicLamp subclass and the same args. For
 * every other T it returns null.
 */
using System;
using System.Net.Json;


//--------------------------------------------------
namespace galdetra.Slot
{
	public class ActionMgr_MagicLamp : galdetra.LanleRex.JMActionMgr
	{
		public ActionMgr_MagicLamp() : base()
		{
		}

		/// <summary>
		/// Types are compared with exact Equals, so a subclass of a listed action passed as T does
		/// not match and falls through to null.
		/// </summary>
		public override galdetra.LanleRex.JMAction overrideAction<T>(params object[] args)
		{
            // MagicLamp맥신에 대한 특수 처리가 필요한 엑션들을 override해서 맥신에 맞게 엑션을 변경혹은 수정해 준다.
			if(typeof(T).Equals(typeof(PacketSpinReqAction)))
			{
                // args is handed on unchanged; only the type argument is swapped for the MagicLamp
                // subclass.
                return base.overrideAction<PacketSpinReqAction_MagicLamp>(args);
            }
			else if(typeof(T).Equals(typeof(CreateSlotMachineAction)))
			{
				return base.overrideAction<CreateSlotMachineAction_MagicLamp>(args);
			}
            else if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
                return base.overrideAction<FSModeEnterExitAction_MagicLamp>(args);
            }
			else if(typeof(T).Equals(typeof(InitExpectationAction)))
			{
				return base.overrideAction<InitExpectationAction_MagicLamp>(args);
			}
            else if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_MagicLamp>(args);
            }
            else if (typeof(T).Equals(typeof(SpinCompleteAction)))
            {
                return base.overrideAction<SpinCompleteAction_MagicLamp>(args);
            }
            else if (typeof(T).Equals(typeof(SpinAction)))
            {
                return base.overrideAction<SpinAction_MagicLamp>(args);
            }
            
            return null;
		}
	}
}
