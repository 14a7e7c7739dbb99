/*
 * Sets the default total bet first and then derives the jackpot locks from it. SetJackPotLock has
 * to run before the lock list and the lock money are read to set up the display.
 */
using UnityEngine;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitBottomUIAction_VegasCatch : InitBottomUIAction
    {
        public InitBottomUIAction_VegasCatch()
        {
        }

        protected override void onEnter()
        {
			setDefaultTotalBet();
			SlotModel_VegasCatch model = dataBox.getData<SlotModel_VegasCatch>();
			SlotUI_VegasCatch ui = dataBox.getData<SlotUI_VegasCatch>();
			model.SetJackPotLock(model.getCurrentTotalBet());
			ui.slotbackChange.Init_JackpotLock(model.GetJackPotLockList(), model.GetJackPotLockMoney());

			finish();
        }
    }
}
