/*
 * Starts the BoomBurst hit animation from the current spin's counts, then runs the base total
 * payline result with its given duration.
 */
using UnityEngine;
using galdetra.Slot;

namespace galdetra.Slot
{
    public class TotalPayLineResultAction_BoomBurst : TotalPayLineResultAction
    {
        public TotalPayLineResultAction_BoomBurst(float fDuration) : base(fDuration)
        {
        }

        protected override void onEnter()
        {
            SlotUI_BoomBurst ui = dataBox.getData<SlotUI_BoomBurst>();
            SlotModel_BoomBurst model = dataBox.getData<SlotModel_BoomBurst>();

            SingleSpinResultInfo_BoomBurst spinResult = model.spinResultMan.getCurrentSpin();

            // An s3num of 4 or more takes priority, and s2 plays as well only when s2num is
            // exactly 5. Otherwise an s2num of 5 or more plays s2 alone.
            if (spinResult.s3num >= 4)
            {
                ui.hitDisplayBoard.SetHitaniscatter(spinResult.s2num);
            }
            else if(spinResult.s2num >= 5)
            {
                ui.hitDisplayBoard.SetHitS2();
            }

            // The base runs after the hit animation has been scheduled.
            base.onEnter();
        }
    }
}
