/*
 * Maps the framework's generic action types to this game's subclasses so that those actions run
 * with PiggyBlast behavior. For each recognized action type T, overrideAction asks the base
 * overrider to build the matching PiggyBlast subclass with the same arguments and returns that
 * result. Any other type yields null.
 */
using System;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ActionMgr_PiggyBlast : JMActionMgr
	{
		public ActionMgr_PiggyBlast()
		{
		}

		/// <summary>
		/// Matching uses exact type equality, so a subclass of a listed action is not matched and
		/// falls through to the null branch.
		/// </summary>
		public override JMAction overrideAction<T>( params object[] args ) {
			if ( typeof( T ).Equals ( typeof( PacketSpinReqAction ) ) ) {
				return base.overrideAction<PacketSpinReqAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( CreateSlotMachineAction ) ) ) {
				return base.overrideAction<CreateSlotMachineAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( FSModeEnterExitAction ) ) ) {
				return base.overrideAction<FSModeEnterExitAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( InitExpectationAction ) ) ) {
				return base.overrideAction<InitExpectationAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( ClearResultAction ) ) ) {
				return base.overrideAction<ClearResultAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( CheckNextRespinAction ) ) ) {
				return base.overrideAction<CheckNextRespinAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( ScreenHitResultAction ) ) ) {
				return base.overrideAction<ScreenHitResultAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( SpinAction ) ) ) {
				return base.overrideAction<SpinAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( SpinStartEffectAction ) ) ) {
				return base.overrideAction<SpinStartEffectAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( SpinCompleteAction ) ) ) {
				// SpinCompleteAction is mapped to SpinCompleteEffectAction_PiggyBlast, which
				// derives from SpinCompleteAction and only runs the base onEnter.
				return base.overrideAction<SpinCompleteEffectAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( IncreaseWinMoneyWithBigWinAction) ) ) {
				return base.overrideAction<IncreaseWinMoneyWithBigWinAction_PiggyBlast>( args );
			}
			else if( typeof( T ).Equals( typeof ( IncreaseScreenHitWinMoneyAction) ) ) {
				return base.overrideAction<IncreaseScreenHitWinMoneyAction_PiggyBlast>( args );
			}                                                         
			else {
				// Types not listed above get no override here.
				return null;
			}
		}
	}
}
