/*
 * Maps framework action types to their CherryBomb subclasses so the shared slot flow runs this
 * game's versions. For a requested type T, overrideAction compares it against nine base action
 * types and delegates to the base overrider with the matching CherryBomb subclass.
 */
using System;
using UnityEngine;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
	public class ActionMgr_CherryBomb : JMActionMgr
	{
		public ActionMgr_CherryBomb()
			: base()
		{

		}

		/// <summary>
		/// Each check uses exact type equality, so a subclass of a listed type passed as T does not
		/// match and falls through to the end.
		/// </summary>
		public override JMAction overrideAction<T>(params object[] args)
		{
			if (typeof(T).Equals(typeof(PacketSpinReqAction)))
				return base.overrideAction<PacketSpinReqAction_CherryBomb>(args);
			if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
				return base.overrideAction<CreateSlotMachineAction_CherryBomb>(args);
            if (typeof(T).Equals(typeof(InitExpectationAction)))
                return base.overrideAction<InitExpectationAction_CherryBomb>(args);
            if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
                return base.overrideAction<FSModeEnterExitAction_CherryBomb>(args);
            if (typeof(T).Equals(typeof(SpinAction)))
                return base.overrideAction<SpinAction_CherryBomb>(args);
            if (typeof(T).Equals(typeof(InitBottomUIAction)))
                return base.overrideAction<InitBottomUIAction_CherryBomb>(args);
            if (typeof(T).Equals(typeof(TotalBetChangeAction)))
                return base.overrideAction<TotalBetChangeAction_CherryBomb>(args);
            if (typeof(T).Equals(typeof(ClearResultAction)))
                return base.overrideAction<ClearResultAction_CherryBomb>(args);
            if (typeof(T).Equals(typeof(ScreenHitCompleteAction)))
                return base.overrideAction<ScreenHitCompleteAction_CherryBomb>(args);          

            // Reached for any type not listed above, so no CherryBomb replacement is supplied for
            // it.
            return null;
		}
	}
}
