/*
 * After each reel rebounds, runs the base handling first. It then turns off that reel's up and
 * side lights, or every light once all reels have rebounded. Finally it updates the hit board with
 * the running scatter count over reels 0 through the current one.
 */
using SlotFramework;

namespace galdetra.Slot
{
    public class SpinAction_GoldenCrown : SpinAction
    {
        public SpinAction_GoldenCrown(bool bForceStop) : base(bForceStop)
        {
        }
        override protected void onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded)
        {
            base.onEachReelRebound(nReelIndex, bForceStop, bAllRebounded);
            SlotUI_GoldenCrown ui = dataBox.getData<SlotUI_GoldenCrown>();
            if (bAllRebounded)
            {
                // Reel lightning effect 모두 꺼주기
                ui.slotback.Set_AllOffSideLightMode();
                ui.slotback.Set_AllOffUpLightMode();
                
            }
            else
            {
                // Reel lightning effect 꺼주기
                
                ui.slotback.Set_OffUpLightMode(nReelIndex);
                ui.slotback.Set_OffSideLightMode(nReelIndex);
            }

            // scatter 갯수 보여주기
            int iTotalReelHeight = m_slotModel.slotRowCount;
            int iSymbolShownCount = 0;
            // The total is re-summed from reel 0 on every call, and the board is updated after
            // each reel is added. For example, scatters 1, 0, 2 on reels 0 to 2 show 1, 1, 3 when
            // reel 2 rebounds.
            for (int i = 0; i < nReelIndex + 1; i++)
            {
                iSymbolShownCount += m_slotModel.reelsData.getSymbolShownCount(i, SlotFramework.SymbolDefine.SCATTER, m_singleSpinResult.reelStopPos, iTotalReelHeight);
                ui.hitDisplayBoard.SetHitscatter2(iSymbolShownCount);

                // Fires each time the running sum equals exactly 10, which the re-summing loop can
                // reach on more than one iteration or call.
                if (iSymbolShownCount == 10)
                {
                    SlotFramework.SoundManager.PlayFX("last", false);
                }

            }
        }
    }
}
