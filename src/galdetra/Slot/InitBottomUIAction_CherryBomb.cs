/*
 * Sets up the bottom UI. It applies the default total bet first, then computes the jackpot lock
 * from that bet and passes the lock list and money to the back panel before finishing.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot {
    public class InitBottomUIAction_CherryBomb : InitBottomUIAction {

        protected override void onEnter() {
            setDefaultTotalBet();
            SlotModel_CherryBomb slotModel = dataBox.getData<SlotModel_CherryBomb>();
            SlotUI_CherryBomb slotUI = dataBox.getData<SlotUI_CherryBomb>();

            slotModel.SetJackPotLock(slotModel.getCurrentTotalBet());
            slotUI.slotbackChange.Init_JackpotLock(slotModel.GetJackPotLockList(), slotModel.GetJackPotLockMoney());

            finish();
        }
    }
}
