/*
 * Spins the reels with randomly forced stacked symbols laid over a copy of the reel strips, then
 * restores the model's strips when the spin ends. getReelDataForSpin either stacks one shared
 * symbol on all reels (5% of spins) or gives each reel its own 10% chance of a stack with its own
 * symbol. showAppearEffect plays the appear animation only on rows without a sticky symbol.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SpinAction_WantedWild : SpinAction
    {
        /// <summary>
        /// WILD2 must stay at index 0, because getRandomSymbol's start index of 0 or 1 is what
        /// includes or excludes it.
        /// </summary>
        List<SymbolData> m_lstRandomSymbols = new List<SymbolData>();

        public SpinAction_WantedWild(bool bForceStop)
            : base(bForceStop)
        {
            m_lstRandomSymbols.Add(SymbolDefine.WILD2);
            m_lstRandomSymbols.Add(SymbolDefine.WILD1);
            m_lstRandomSymbols.Add(SymbolDefine.PIC1);
            m_lstRandomSymbols.Add(SymbolDefine.PIC2);
            m_lstRandomSymbols.Add(SymbolDefine.PIC3);
            m_lstRandomSymbols.Add(SymbolDefine.PIC4);
            m_lstRandomSymbols.Add(SymbolDefine.NUM_A);
            m_lstRandomSymbols.Add(SymbolDefine.NUM_10);
            m_lstRandomSymbols.Add(SymbolDefine.NUM_J);
            m_lstRandomSymbols.Add(SymbolDefine.NUM_Q);
            m_lstRandomSymbols.Add(SymbolDefine.NUM_K);
        }

        protected override ReelsData getReelDataForSpin(ReelsData reelsData, ReelStopPos stopPos)
        {
            // Works on a clone so the stacks change only this spin's strips; onSpinEnd puts the
            // model's originals back.
            ReelsData data = reelsData.clone();

            bool expDebug = false;

            if( !expDebug)
            {
                // 5% 확률로 모든 릴에 같은 심볼을 stack
                bool bMustExpectation = RandomUtil.drawWithChance(5);

                // Drawn with false, which starts at index 1, so the shared symbol is never WILD2.
                SymbolData ranSymbol = getRandomSymbol(false);
                for (int i = 0; i < data.Count; i++)
                {
                    // 그 외에는 릴마다 10% 확률로 강제 stack
                    bool bReelExpectation = (bMustExpectation || RandomUtil.drawWithChance(10));
                    if (bReelExpectation == true)
                    {
                        ReelData reel = data[i];
                        int nStopPos = stopPos[i];
                        if (bMustExpectation == false)
                        {
                            // Only reel index 2 draws with true, the one draw that can return
                            // WILD2. On reel 0, for example, the pick comes from the other ten
                            // symbols.
                            ranSymbol = getRandomSymbol((i == 2));
                        }

                        // WILD2는 2번 릴에서만 나올 수 있음.
                        if(i != 2 && ranSymbol.id == SymbolDefine.WILD2)
                        {
                            ranSymbol = getRandomSymbol(true);
                        }

                        // wild2 width => 4, height => 1
                        reel.makeStacked(ranSymbol, nStopPos, 4, 1);
                    }
                }
            }

            return data;
        }
        protected SymbolData getRandomSymbol(bool bExcludeWild)
        {
            int nStartIndex = (bExcludeWild) ? 0 : 1;
            // The int form of Random.Range excludes the upper bound, so the index runs from the
            // start index to Count - 1, which is 10.
            int ranIndex = UnityEngine.Random.Range(nStartIndex, m_lstRandomSymbols.Count);
            return m_lstRandomSymbols[ranIndex];
        }

        protected override void onSpinEnd()
        {
            base.onSpinEnd();

            // Puts the model's unmodified strips back on the machine after the base end-of-spin
            // handling.
            m_machine.setReelsData(m_slotModel.reelsData, false);
        }
        
        protected void makeReelStacked(int nSymbolID, ReelData reelData, int nStopPos)
        {
        }

        // appear 이펙트 재정의
        protected override void showAppearEffect(int nReelIndex)
        {
            Reel reel = m_machine.getReel(nReelIndex);
            if (reel != null)
            {
                for (int i = 0; i < reel.rowSymbolCount; i++)
                {
                    // Rows held by a sticky symbol keep their current look instead of replaying
                    // the appear animation.
                    if (m_machine.existStickySymbol(nReelIndex, i) == false)
                    {
                        // appear ani
                        reel.playSymbolAni(i, galdetra.Slot.SymbolAniDef.APPEAR);
                    }
                }
            }
        }
    }
}
