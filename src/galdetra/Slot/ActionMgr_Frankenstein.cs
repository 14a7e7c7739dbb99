/*
 * Maps each framework action type this slot customizes to its _Frankenstein subclass.
 * overrideAction<T> compares T against a fixed list of base types by exact type equality, so a
 * subclass of a listed type does not match. On a match it calls the base overrideAction with the
 * slot type and the same args array. The shown subclasses keep their bases' constructor
 * parameters, a bool for the free-spin mode and spin actions and a float duration for the result
 * actions, so forwarded args fit both.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot {
	public class ActionMgr_Frankenstein : JMActionMgr {
		public override JMAction overrideAction<T>(params object[] args) {
			if (typeof(T).Equals( typeof(PacketSpinReqAction) ))
				return base.overrideAction<PacketSpinReqAction_Frankenstein>(args);

			if (typeof(T).Equals( typeof(CreateSlotMachineAction) ))
				return base.overrideAction<CreateSlotMachineAction_Frankenstein>(args);

			if (typeof(T).Equals( typeof(FSModeEnterExitAction) ))
				return base.overrideAction<FSModeEnterExitAction_Frankenstein>(args);

			if (typeof(T).Equals( typeof(PopupFreeSpinResultAction) ))
				return base.overrideAction<PopupFreeSpinResultAction_Frankenstein>(args);

			if (typeof(T).Equals( typeof(SpinStartEffectAction) ))
				return base.overrideAction<SpinStartEffectAction_Frankenstein>(args);

			if (typeof(T).Equals( typeof(SpinEndEffectAction) ))
				return base.overrideAction<SpinEndEffectAction_Frankenstein>(args);

			if (typeof(T).Equals( typeof(SpinAction) ))
				return base.overrideAction<SpinAction_Frankenstein>(args);

			if (typeof(T).Equals( typeof(InitExpectationAction) ))
				return base.overrideAction<InitExpectationAction_Frankenstein>(args);

			if (typeof(T).Equals( typeof(ClearResultAction) ))
				return base.overrideAction<ClearResultAction_Frankenstein>(args);

			if (typeof(T).Equals(typeof(ScreenHitResultAction)))
				return base.overrideAction<ScreenHitResultAction_Frankenstein>(args);

			if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
				return base.overrideAction<TotalPayLineResultAction_Frankenstein>(args);

			if (typeof(T).Equals(typeof(SinglePayLineResultAction)))
				return base.overrideAction<SinglePayLineResultAction_Frankenstein>(args);

			// Any T not listed above gets null.
			return null;
		} // overrideAction
	} // ActionMgr_Frankenstein
} // galdetra.Slot
