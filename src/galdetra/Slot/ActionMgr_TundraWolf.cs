/*
 * Maps each framework action or FSM type that the slot flow asks for onto its TundraWolf subclass
 * and builds that subclass through the base overrideAction. SlotManager_TundraWolf installs this
 * mapper with setActionOverrider before it creates its FSMs. A requested type with no entry here
 * yields null.
 */
using UnityEngine;
using System;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot {
	public class ActionMgr_TundraWolf : JMActionMgr {
		/// <summary>
		/// Matching is exact, because typeof(T).Equals compares only the requested type, so a
		/// subclass of a listed type gets no entry. For example, asking for SpinAction returns a
		/// built SpinAction_TundraWolf, and the args are passed through unchanged.
		/// </summary>
		public override JMAction overrideAction <T>(params object[] args) {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
                return base.overrideAction<PacketSpinReqAction_TundraWolf>(args);

            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
                return base.overrideAction<CreateSlotMachineAction_TundraWolf>(args);

            if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
                return base.overrideAction<FSModeEnterExitAction_TundraWolf>(args);

            if (typeof(T).Equals(typeof(InitExpectationAction)))
                return base.overrideAction<InitExpectationAction_TundraWolf>(args);

            if (typeof(T).Equals(typeof(ClearResultAction)))
                return base.overrideAction<ClearResultAction_TundraWolf>(args);

            if (typeof(T).Equals(typeof(CheckNextRespinAction)))
                return base.overrideAction<CheckNextRespinAction_TundraWolf>(args);

            if (typeof(T).Equals(typeof(ScreenHitResultAction)))
                return base.overrideAction<ScreenHitResultAction_TundraWolf>(args);

            if (typeof(T).Equals(typeof(SlotGameFSM)))
                return base.overrideAction<SlotGameFSM_TundraWolf>(args);

            if (typeof(T).Equals(typeof(FreeSpinFSM)))
                return base.overrideAction<FreeSpinFSM_TundraWolf>(args);

            if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
                return base.overrideAction<TotalPayLineResultAction_TundraWolf>(args);

            if (typeof(T).Equals(typeof(SinglePayLineResultAction)))
                return base.overrideAction<SinglePayLineResultAction_TundraWolf>(args);

            if (typeof(T).Equals(typeof(SpinAction)))
                return base.overrideAction<SpinAction_TundraWolf>(args);

            return null;
		}
	}
}  // namespace galdetra.Slot
