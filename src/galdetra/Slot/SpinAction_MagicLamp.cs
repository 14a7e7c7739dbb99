/*
 * MagicLamp spin action that adjusts the expectation reels during respins and plays a sound when a
 * respin chain begins. makeExpect runs the base setup. If the next or current spin is a respin, it
 * replaces the expectation reel list with those of reels 2 to 5 that still have a non-sticky row,
 * and registers each with the machine. onEachReelRebound plays genieappear when reel 0 rebounds on
 * the spin just before the first respin.
 */
using galdetra;
using galdetra.LanleRex;
using UnityEngine;
using DG.Tweening;
using SlotFramework;


//--------------------------------------------------
namespace galdetra.Slot
{
    /// <summary>
    /// `스핀 작동을 발생시키는 엑션. 최종 결과가 있으면 그에 대한 연출을 기다린 뒤 마무리 짓는다.
    /// </summary>    
    public class SpinAction_MagicLamp : SpinAction
    {
        public SpinAction_MagicLamp(bool bForceStop) : base(bForceStop)
        {
            m_bForceStop = bForceStop;
        }

         
        protected override void makeExpect(ReelsData reelsDataForSpin)
        {
            base.makeExpect(reelsDataForSpin);

            SingleSpinResultInfo nextSpinResult = m_slotModel.spinResultMan.getNextSpin();
            SingleSpinResultInfo lastSpinResult = m_slotModel.spinResultMan.getCurrentSpin();

            if ((nextSpinResult != null && nextSpinResult.nRespinCount > 0) ||
                lastSpinResult.nRespinCount > 0)
            {
                // In respin spins the base reel list is discarded, so only sticky-based reels
                // count.
                m_expectBurnReels.Clear();

                // 스티키 심볼에 노기스 기대치 추가
                if (m_machine.stickySymbolLayer != null)
                {
                    // 2~5 릴에 대해 노기스 기대치 추가
                    for (int r = 1; r < 5; r++)
                    {
                        // 각 줄에 대해 스티키 여부 확인
                        for (int l = 0; l < 4; l++)
                        {
                            // One free row is enough. For example, reel index 2 with only row 3
                            // free is added when l reaches 3, and the break keeps it from being
                            // added twice.
                            if (m_machine.stickySymbolLayer.existStickySymbol(r, l) == false)
                            {
                                m_expectBurnReels.Add(r);
                                break;
                            }                         
                        }
                    }
                }

                // If the sticky layer is null the list stays empty and no reel is registered.
                for (int i = 0; i < m_expectBurnReels.Count; i++)
                {
                    m_machine.addExpectationReelCount(m_expectBurnReels[i]);
                }
            }             
        }

        protected override void onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded)
        {
            base.onEachReelRebound(nReelIndex, bForceStop, bAllRebounded);

            SlotModel_MagicLamp model = dataBox.getData<SlotModel_MagicLamp>();

            SingleSpinResultInfo nextSpinResult = model.spinResultMan.getNextSpin();
            SingleSpinResultInfo_MagicLamp lastSpinResult = model.spinResultMan.getCurrentSpin();

            // Matches only the transition into respins: the next spin is a respin, the current one
            // is not, and the first reel has rebounded, so the sound plays once per spin.
            if ((nextSpinResult != null && nextSpinResult.nRespinCount > 0) &&
                (lastSpinResult.nRespinCount == 0) &&
                nReelIndex == 0)
            {
                SoundManager.PlayFX("genieappear", false, false);
            }
        }
    }
}
