/*
 * Sets up the BoomBurst bottom UI by applying the default total bet. The score board's payout
 * texts are then filled from that bet before finishing.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitBottomUIAction_BoomBurst : InitBottomUIAction
    {
        protected override void onEnter()
        {
            // Must run first, so getCurrentTotalBet reads the default bet just applied.
            setDefaultTotalBet();

            SlotModel_BoomBurst model = dataBox.getData<SlotModel_BoomBurst>();
            SlotUI_BoomBurst ui = dataBox.getData<SlotUI_BoomBurst>();
            long TotalBet = model.getCurrentTotalBet();

            ui.slotback_chg.Set_Scoreboard(TotalBet);

            finish();
        }
    }
}
