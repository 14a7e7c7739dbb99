/*
 * After the base bet setup, recomputes which jackpot tiers the current total bet unlocks and
 * passes the flags to the background controller, which updates sounds and icons for tiers that
 * changed.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class TotalBetChangeAction_CherryBomb : TotalBetChangeAction
    {
        public TotalBetChangeAction_CherryBomb(bool bPlus) : base(bPlus)
        {

        }


        protected override void initBet()
        {
            var model = dataBox.getData<SlotModel_CherryBomb>();
            var ui = dataBox.getData<SlotUI_CherryBomb>();
            base.initBet();

            var curTotalBet = model.getCurrentTotalBet();
            model.SetJackPotLock(curTotalBet);

            ui.slotbackChange.Set_JackpotLock(model.GetJackPotLockList());
        }
    }
}
