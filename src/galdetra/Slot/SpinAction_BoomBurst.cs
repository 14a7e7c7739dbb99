/*
 * After each reel rebounds in BoomBurst, the running count of SCATTER3 symbols shown is fed to the
 * hit display board. This only happens when the spin result reports an s3num of 4 or more.
 */
using UnityEngine;
using galdetra.Slot;
using SlotFramework;

namespace galdetra.Slot
{
    public class SpinAction_BoomBurst : SpinAction
    {
        public SpinAction_BoomBurst(bool bForceStop) : base(bForceStop)
        {
        }

        protected override void onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded)
        {
            // The base rebound handling runs first.
            base.onEachReelRebound(nReelIndex, bForceStop, bAllRebounded);

            SlotUI_BoomBurst ui = dataBox.getData<SlotUI_BoomBurst>();
            SlotModel_BoomBurst model = dataBox.getData<SlotModel_BoomBurst>();
            SingleSpinResultInfo_BoomBurst SpinResultInfo = model.spinResultMan.getCurrentSpin();
            // Spins with an s3num below 4 feed nothing to the board.
            if (SpinResultInfo.s3num >= 4)
            {
                // 돌 때
                int nRowCount = m_slotModel.slotRowCount;
                int showSymbolCount = 0;
                // Recounts from reel 0 up to the reel just stopped, and reports the running total
                // at each step. SetHitscatter2 only grows its queue, so repeat or smaller totals
                // add nothing. Example: reels 0 to 2 showing 1, 0 and 2 give calls with 1, 1 and
                // 3.
                for (int i = 0; i < nReelIndex + 1; i++)
                {
                    showSymbolCount += m_slotModel.reelsData.getSymbolShownCount(i, SymbolDefine.SCATTER3, m_singleSpinResult.reelStopPos, nRowCount);
                    ui.hitDisplayBoard.SetHitscatter2(showSymbolCount);
                }
            }
        }
    }
}
