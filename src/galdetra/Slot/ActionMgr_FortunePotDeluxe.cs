/*
 * Substitutes FortunePot-specific action classes when the slot framework asks for one of its
 * generic actions. The action manager calls overrideAction with the generic type as T, and each
 * branch hands the matching subclass to the base implementation, passing the same args through. A
 * generic type without a branch gets null.
 */
using SlotFramework;
using System;
using UnityEngine;

using galdetra.LanleRex;

namespace galdetra.Slot
{
    /// <summary>
    /// Installed by SlotManager_FortunePotDeluxe through setActionOverrider before the state
    /// machines are created.
    /// </summary>
    public class ActionMgr_FortunePotDeluxe : JMActionMgr
    {
        public ActionMgr_FortunePotDeluxe() : base() { }

        override public JMAction
        overrideAction<T>(params object[] args)
        {
            // Matching uses exact Type equality, so a request for a subclass of one of these
            // generic types does not match its base type's branch.
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_FortunePotDeluxe>(args);
            }
            if (typeof(T).Equals(typeof(InitExpectationAction)))
            {
                return base.overrideAction<InitExpectationAction_FortunePotDeluxe>(args);
            }
            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_FortunePotDeluxe>(args);
            }
            if (typeof(T).Equals(typeof(SpinCompleteAction)))
            {
                // A SpinCompleteAction request is answered with the effect subclass that plays the
                // wild "bat" sequence and fills the pot.
                return base.overrideAction<SpinCompleteEffectAction_FortunePotDeluxe>(args);
            }
            if (typeof(T).Equals(typeof(JPModeEnterExitAction)))
            {
                return base.overrideAction<JPModeEnterExitAction_FortunePotDeluxe>(args);
            }
            if (typeof(T).Equals(typeof(JackpotGameAction)))
            {
                return base.overrideAction<JackpotGameAction_FortunePotDeluxe>(args);
            }
            if (typeof(T).Equals(typeof(SpinStartEffectAction)))
            {
                return base.overrideAction<SpinStartEffectAction_FortunePot>(args);
            }
            if (typeof(T).Equals(typeof(ScreenHitResultAction)))
            {
                return base.overrideAction<ScreenHitResultAction_FortunePotDeluxe>(args);
            }
            if (typeof(T).Equals(typeof(InitBottomUIAction)))
            {
                return base.overrideAction<InitBottomUIAction_FortunePotDeluxe>(args);
            }
            if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
            {
                return base.overrideAction<TotalPayLineResultAction_FortunePotDeluxe>(args);
            }

            // Null is returned for any type without a branch.
            return null;
        }
    }
}
