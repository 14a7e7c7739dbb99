/*
 * Swaps the framework's generic slot actions for AliceInWonderLand subclasses whenever one exists.
 * SlotManager_AliceInWonderLand registers an instance with setActionOverrider.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class ActionMgr_AliceInWonderLand   : JMActionMgr
    {
        /// <summary>
        /// T is matched by exact type equality, so a subclass of a listed action does not match. On
        /// a match, the base overrideAction builds the mapped subclass and receives the same args.
        /// </summary>
        public override JMAction overrideAction<T>(params object[] args)
        {
            if ( typeof(T).Equals(typeof(PacketSpinReqAction)) )          return base.overrideAction<PacketSpinReqAction_AliceInWonderLand>(args);
            else if( typeof(T).Equals(typeof(CreateSlotMachineAction)) )  return base.overrideAction<CreateSlotMachineAction_AliceInWonderLand>(args);
            else if( typeof(T).Equals(typeof(SpinCompleteAction)) )       return base.overrideAction<SpinCompleteAction_AliceInWonderLand>(args);
            else if( typeof(T).Equals(typeof(ClearResultAction)) )        return base.overrideAction<ClearResultAction_AliceInWonderLand>(args);
            else if( typeof(T).Equals(typeof(InitExpectationAction)) )    return base.overrideAction<InitExpectationAction_AliceInWonderLand>(args);
            else if( typeof(T).Equals(typeof(TotalPayLineResultAction)) ) return base.overrideAction<TotalPayLineResultAction_AliceInWonderLand>(args);
            else if( typeof(T).Equals(typeof(SinglePayLineResultAction)) )return base.overrideAction<SinglePayLineResultAction_AliceInWonderLand>(args);
            else if( typeof(T).Equals(typeof(FSModeEnterExitAction)) )    return base.overrideAction<FSModeEnterExitAction_AliceInWonderLand>(args);

            // Eight action types are mapped. Any other T returns null.
            return null;
        }
    }
}
