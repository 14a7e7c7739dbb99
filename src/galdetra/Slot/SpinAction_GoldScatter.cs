/*
 * Updates the scatter counter as the reels land. After the base handles a reel rebound, it counts
 * the scatter symbols visible on every reel up to the one that rebounded. The running total goes
 * to the hit display board.
 */
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class SpinAction_GoldScatter : SpinAction
    {
        public SpinAction_GoldScatter(bool bForceStop) : base(bForceStop) { }

        protected override void onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded)
        {
            base.onEachReelRebound(nReelIndex, bForceStop, bAllRebounded);

            SlotUI_GoldScatter ui = dataBox.getData<SlotUI_GoldScatter>();

            int slotRowCnt = m_slotModel.slotRowCount;
            int cnt = 0;
            for (int i = 0; i < nReelIndex + 1; i++)
            {
                // The total is rebuilt from reel 0 on each rebound and sent after every reel. With
                // 1, 0 and 2 scatters on reels 0 to 2, the rebound of reel 2 sends 1, 1 and then
                // 3.
                cnt += m_slotModel.reelsData.getSymbolShownCount(i, SymbolDefine.SCATTER, m_singleSpinResult.reelStopPos, slotRowCnt);
                ui.hitDisplayBoard.SetHitscatter2(cnt);
            }
        }


    }
}
