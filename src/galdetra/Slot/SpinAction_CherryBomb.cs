/*
 * Customises the CherryBomb spin. Before the reels move, it samples the visible stop symbols from
 * the spin result. When a reel enters expectation, it chooses between two burning effects and
 * sounds by counting SCATTER1 symbols on the first and third reels. It also plays the appear
 * animation on non-sticky symbols as each reel lands, stops both burning sounds after a forced or
 * fast stop, and clears both effects together.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SpinAction_CherryBomb : SpinAction
    {
        /// <summary>
        /// Visible symbols of each reel at the result's stop positions, filled by makeExpect and
        /// read by showExpectBurningEffect.
        /// </summary>
        private ReelsData StopReels;
        public SpinAction_CherryBomb(bool bForceStop) : base(bForceStop)
        {
            m_bForceStop = bForceStop;
        }

        protected override void makeExpect(SlotFramework.ReelsData reelsDataForSpin)
        {
            base.makeExpect(reelsDataForSpin);
            StopReels = reelsDataForSpin.sample(m_singleSpinResult.reelStopPos, m_machine.reelRowCount);

        }

        protected override void showAppearEffect(int nReelIndex)
        {
            Reel reel = m_machine.getReel(nReelIndex);
            if (reel != null)
            {
                for (int nRow = 0; nRow < reel.rowSymbolCount; ++nRow)
                {
                    if (m_machine.existStickySymbol(nReelIndex, nRow) == false)
                        reel.playSymbolAni(nRow, SymbolAniDef.APPEAR, 1, false);
                }
            }
        }

        /// <summary>
        /// Example: one SCATTER1 on reel 0 and one on reel 2 give nCount 2, so the first effect and
        /// burn1 play; with fewer, the second effect and burn2 play. The count is the same
        /// whichever reel is expecting, since only reels 0 and 2 are read.
        /// </summary>
        protected override void showExpectBurningEffect(int nReelIndex)
        {
            if (m_slotUI.expectEffect != null)
            {
                int nCount = 0;
                for (var i = 0; i < StopReels.Count; i++ )
                {

                    if(i==0 || i == 2)
                    {
                        ReelData reel1 = StopReels[i];
                        for (int j = 0; j < reel1.Count; j++)
                        {
                            if(reel1[j].id == SymbolDefine.SCATTER1)
                            {
                                nCount++;
                            }
                            
                        }
                    }                    
                    
                }
                SlotUI_CherryBomb uis = dataBox.getData<SlotUI_CherryBomb>();
                if (nCount >= 2)
                {

                    uis.expectEffect.showExpectBurningEffect(nReelIndex, -1, 0);
                    SoundManager.PlayFX("burn1");
                }
                else
                {
                    uis.expectEffect_b1.showExpectBurningEffect(nReelIndex, -1, 0);
                    SoundManager.PlayFX("burn2");
                }
            }
        }

        protected override void onEachReelSpinEnd(int nReelIndex, bool bForceStop, bool bAllStopped)
        {
            // The burning sounds are stopped here only after a forced or fast stop, once every
            // reel has stopped.
            if (bForceStop || m_bFastMode)
            {
                if (bAllStopped)
                {
                    SoundManager.StopFX("burn1");
                    SoundManager.StopFX("burn2");
                }
            }
        }

        protected override void clearExpectEffect(int nReelIndex)
        {
            if (m_slotUI.expectEffect != null)
            {
                SlotUI_CherryBomb uis = dataBox.getData<SlotUI_CherryBomb>();
                uis.expectEffect.clearEffect();
                uis.expectEffect_b1.clearEffect();
            }
        }

    }
}
