/*
 * Maps generic slot action types to BoomBurst subclasses, so this game gets its own spin, bet,
 * bottom UI, free-spin and result behaviour. SlotManager_BoomBurst registers an instance with
 * setActionOverrider.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class ActionMgr_BoomBurst   : JMActionMgr
    {
        /// <summary>
        /// T is compared by exact type equality, and the first match hands the BoomBurst subclass
        /// and the unchanged args to the base overrideAction.
        /// </summary>
        public override JMAction overrideAction<T>(params object[] args)
        {
            if ( typeof(T).Equals(typeof(PacketSpinReqAction)) )          return base.overrideAction<PacketSpinReqAction_BoomBurst>(args);
            else if( typeof(T).Equals(typeof(CreateSlotMachineAction)) )  return base.overrideAction<CreateSlotMachineAction_BoomBurst>(args);
            else if( typeof(T).Equals(typeof(InitExpectationAction)) )    return base.overrideAction<InitExpectationAction_BoomBurst>(args);
            else if( typeof(T).Equals(typeof(FSModeEnterExitAction)) )    return base.overrideAction<FSModeEnterExitAction_BoomBurst>(args);
            else if( typeof(T).Equals(typeof(InitBottomUIAction)) )       return base.overrideAction<InitBottomUIAction_BoomBurst>(args);
            else if( typeof(T).Equals(typeof(TotalBetChangeAction)) )     return base.overrideAction<TotalBetChangeAction_BoomBurst>(args);
            else if( typeof(T).Equals(typeof(SpinAction)) )               return base.overrideAction<SpinAction_BoomBurst>(args);
            else if( typeof(T).Equals(typeof(TotalPayLineResultAction)) ) return base.overrideAction<TotalPayLineResultAction_BoomBurst>(args);
            else if( typeof(T).Equals(typeof(SpinStartEffectAction)) )    return base.overrideAction<SpinStartEffectAction_BoomBurst>(args);

            // Nine action types are mapped. Any other T gets null.
            return null;
        }
    }
}
