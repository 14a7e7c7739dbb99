/*
 * Maps framework action types to their LuckyTimesPay subclasses so that the slot flow runs this
 * game's versions. overrideAction<T> compares T against a fixed list and forwards the matching
 * subclass type, with the same args, to the base overrideAction, which builds the action.
 * SlotManager_LuckyTimesPay installs this class as its action overrider.
 */
using galdetra.LanleRex;
using UnityEngine;

namespace galdetra.Slot
{
    public class ActionMgr_LuckyTimesPay : JMActionMgr
    {

        public override JMAction overrideAction<T>(params object[] args)
        {
            // The test is exact type equality, so a subclass of a listed action does not match.
            // Each branch pairs one framework type with its LuckyTimesPay type.
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
            {
                return base.overrideAction<PacketSpinReqAction_LuckyTimesPay>(args);
            }
            else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
            {
                return base.overrideAction<CreateSlotMachineAction_LuckyTimesPay>(args);
            }
            else if (typeof(T).Equals(typeof(InitExpectationAction)))
            {
                return base.overrideAction<InitExpectationAction_LuckyTimesPay>(args);
            }
            else if (typeof(T).Equals(typeof(SpinStartEffectAction)))
            {
                return base.overrideAction<SpinStartEffectAction_LuckyTimesPay>(args);
            }
            else if (typeof(T).Equals(typeof(SpinEndEffectAction)))
            {
                return base.overrideAction<SpinEndEffectAction_LuckyTimesPay>(args);
            }
            else if (typeof(T).Equals(typeof(JackpotGameAction)))
            {
                return base.overrideAction<JackpotGameAction_LuckyTimesPay>(args);
            }
            else if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_LuckyTimesPay>(args);
            }
            else if(typeof(T).Equals(typeof(ScreenHitResultAction)))
            {
                return base.overrideAction<ScreenHitResultAction_LuckyTimesPay>(args);
            }
            else if (typeof(T).Equals(typeof(SinglePayLineResultAction)))
            {
                return base.overrideAction<SinglePayLineResultAction_LuckyTimesPay>(args);
            }
            else if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
            {
                return base.overrideAction<TotalPayLineResultAction_LuckyTimesPay>(args);
            }
            else if (typeof(T).Equals(typeof(IncreaseWinMoneyWithBigWinAction)))
            {
                return base.overrideAction<IncreaseWinMoneyWithBigWinAction_LuckyTimesPay>(args);
            }

            // Any action type not listed above gets null instead of a built action, and args go
            // unused in that case.
            return null;
        }
    }
}
