/*
 * Rewrites the BoomBurst score board from the current total bet when the bet is set up.
 */
using UnityEngine;
using galdetra.Slot;

namespace galdetra.Slot
{
    public class TotalBetChangeAction_BoomBurst : TotalBetChangeAction
    {
        public TotalBetChangeAction_BoomBurst(bool bPlus) : base(bPlus)
        {
        }

        protected override void initBet()
        {
            SlotModel_BoomBurst model = dataBox.getData<SlotModel_BoomBurst>();
            SlotUI_BoomBurst ui = dataBox.getData<SlotUI_BoomBurst>();
            // Must come before getCurrentTotalBet, so the score board shows the bet after the base
            // has updated it.
            base.initBet();
            long TotalBet = model.getCurrentTotalBet();

            ui.slotback_chg.Set_Scoreboard(TotalBet);

        }
    }
}
