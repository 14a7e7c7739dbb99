/*
 * Substitutes this machine's action classes for the framework's generic ones. When the framework
 * asks for an action of type T, overrideAction compares T with a fixed set of framework action
 * types and builds the matching class through the base overrideAction, passing args on.
 * SlotManager_GoldScatter installs this manager with setActionOverrider before it creates its
 * state machines.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class ActionMgr_GoldScatter : JMActionMgr
    {

        /// <summary>
        /// The checks use exact Type equality, so a subclass of a listed action does not match and
        /// falls through to the final null. The values in args must fit the chosen class's
        /// constructor, for example the single bool that SpinAction_GoldScatter and
        /// FSModeEnterExitAction_GoldScatter take.
        /// </summary>
        public override JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_GoldScatter>(args);
            }
            else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_GoldScatter>(args);
            }
			else if (typeof(T).Equals(typeof(ScreenHitResultAction)))
			{
				return base.overrideAction<ScreenHitResultAction_GoldScatter>(args);
			}
            else if (typeof(T).Equals(typeof(ScreenHitCompleteAction)))
            {
                return base.overrideAction<ScreenHitCompleteAction_GoldScatter>(args);
            }
            else if (typeof(T).Equals(typeof(RemoveFreeSpinResultAction)))
            {
                return base.overrideAction<RemoveFreeSpinResultAction_GoldScatter>(args);
            }
            else if (typeof(T).Equals(typeof(SpinAction)))
            {
                return base.overrideAction<SpinAction_GoldScatter>(args);
            }
            else if (typeof(T).Equals(typeof(SpinStartEffectAction)))
            {
                return base.overrideAction<SpinStartEffectAction_GoldScatter>(args);
            }
            else if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
            {
				return base.overrideAction<FSModeEnterExitAction_GoldScatter>(args);
            }
            else if (typeof(T).Equals(typeof(PlusFreeSpinEffectAction)))
            {
                return base.overrideAction<PlusFreeSpinEffectAction_GoldScatter>(args);
            }
            else if (typeof(T).Equals(typeof(JackpotGameAction)))
            {
                return base.overrideAction<ScreenHitResultAction>(args);
            }
            else if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_GoldScatter>(args);
            }

			return null;
		}
    }
}
