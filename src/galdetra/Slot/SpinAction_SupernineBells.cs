/*
 * Spin action that plays an escalating sound as PIC1 or PIC2 symbols land on the first three
 * reels. As each reel rebounds, the number of those symbols visible on it is computed from the
 * result's stop positions. appear1, appear2 and appear3 then play for reels 0, 1 and 2, but each
 * only when every earlier reel in the chain also showed one.
 */
namespace galdetra.Slot
{
    public class SpinAction_SupernineBells : SpinAction
    {
        /// <summary>
        /// Set when reel 0 showed PIC1 or PIC2; appear2 requires it.
        /// </summary>
        private bool m_appear1;
        /// <summary>
        /// Set when reel 1 showed one after m_appear1 was set; appear3 requires it.
        /// </summary>
        private bool m_appear2;

        public SpinAction_SupernineBells(bool bForceStop) : base(bForceStop) { }

        protected override void onEnter()
        {
            // Reset every spin so a previous spin's hits cannot unlock appear2 or appear3.
            this.m_appear1 = false;
            this.m_appear2 = false;
            base.onEnter();
        }

        protected override void onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded)
        {
            base.onEachReelRebound(nReelIndex, bForceStop, bAllRebounded);

            SlotUI_SupernineBells ui = this.dataBox.getData<SlotUI_SupernineBells>();

            // total row count.
            int nTotalRows = this.m_slotModel.slotRowCount;

            int nPic1Count = 0;
            // PIC1 and PIC2 are counted together over the visible rows at this reel's stop
            // position; one of each gives 2.
            nPic1Count += this.m_slotModel.reelsData.getSymbolShownCount(nReelIndex, SlotFramework.SymbolDefine.PIC1, this.m_singleSpinResult.reelStopPos, nTotalRows);
            nPic1Count += this.m_slotModel.reelsData.getSymbolShownCount(nReelIndex, SlotFramework.SymbolDefine.PIC2, this.m_singleSpinResult.reelStopPos, nTotalRows);


            // For example, with reels 0, 1 and 2 showing 1, 0 and 2 symbols, appear1 plays, reel 1
            // leaves m_appear2 false, and reel 2 stays silent.
            if (nPic1Count > 0)
            {
                /* PIC1 심볼이 Reel0,1,2 에 각각 3개정도 있으나, 그걸 모두 체크하지 않고
                 * Reel0에 하나라도 있으면 Appear1을 플레이.
                 * Reel0에 하나, Reel1에 하나라도 있으면 Appear2을 플레이
                 * Reel0,1에 PIC1이 하나이고, Reel2에 하나 이상 있으면 Appear3을 플레이한다.
                 * Reels:N,N,N
                 */
                if (0 == nReelIndex)
                {
                    SlotFramework.SoundManager.PlayFX("appear1", false, false);
                    this.m_appear1 = true;
                }
                else if (1 == nReelIndex)
                {
                    if (this.m_appear1)
                    {
                        SlotFramework.SoundManager.PlayFX("appear2", false, false);
                        this.m_appear2 = true;
                    }
                }
                else if (2 == nReelIndex)
                {
                    if (this.m_appear2)
                    {
                        SlotFramework.SoundManager.PlayFX("appear3", false, false);
                    }    
                }
            }
        }
    }


}
