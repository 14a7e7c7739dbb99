/*
 * Replaces the framework's generic slot actions with this game's own subclasses. When an action of
 * type T is requested, overrideAction compares T against eleven base action types in turn. On a
 * match it asks the base implementation to build the matching FortunePot subclass, passing the
 * same arguments. Each request is answered by the first match or by null.
 */
using System;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ActionMgr_FortunePot : JMActionMgr
    {
        public ActionMgr_FortunePot() : base()
        {
        }

        /// <summary>
        /// T is matched by exact type equality, so a subclass of a listed action passed as T
        /// matches nothing and falls through to null.
        /// </summary>
        public override JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
                return base.overrideAction<PacketSpinReqAction_FortunePot>(args);

            if (typeof(T).Equals(typeof(SpinAction)))
                return base.overrideAction<SpinAction_FortunePot>(args);

            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
                return base.overrideAction<CreateSlotMachineAction_FortunePot>(args);

            if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
                return base.overrideAction<FSModeEnterExitAction_FortunePot>(args);

            // The mapped name breaks the pattern used by the other cases: SpinCompleteAction
            // becomes SpinCompleteEffectAction_FortunePot.
            if (typeof(T).Equals(typeof(SpinCompleteAction)))
                return base.overrideAction<SpinCompleteEffectAction_FortunePot>(args);

            if (typeof(T).Equals(typeof(JPModeEnterExitAction)))
                return base.overrideAction<JPModeEnterExitAction_FortunePot>(args);

            if (typeof(T).Equals(typeof(JackpotGameAction)))
                return base.overrideAction<JackpotGameAction_FortunePot>(args);

            if (typeof(T).Equals(typeof(SpinStartEffectAction)))
                return base.overrideAction<SpinStartEffectAction_FortunePot>(args);

            if (typeof(T).Equals(typeof(PlusFreeSpinEffectAction)))
                return base.overrideAction<PlusFreeSpinEffectAction_FortunePot>(args);

            if (typeof(T).Equals(typeof(InitExpectationAction)))
                return base.overrideAction<InitExpectationAction_FortunePot>(args);

            if (typeof(T).Equals(typeof(PopupJackpotResultAction)))
                return base.overrideAction<PopupJackpotResultAction_FortunePot>(args);

            // Any unlisted T returns null rather than a base-class instance.
            return null;
        }
    }
}
