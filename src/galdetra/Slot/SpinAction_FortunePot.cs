/*
 * Spin action that can rewrite the reel data before a spin. It also adds this game's pump and
 * burning sounds. In 25% of spins, if exactly two WILD1 show in the reel range starting at 0 and
 * none on reel 3, it puts a WILD1 on reel 3 just outside the visible window. The returned copy is
 * what the reels spin with.
 */
using UnityEngine;

using Telsavex.Dar2.SlotMachine;

using SlotFramework;

namespace galdetra.Slot
{
    public class SpinAction_FortunePot : SpinAction
    {
        public SpinAction_FortunePot(bool bForceStop) : base(bForceStop)
        {
        }

        protected override ReelsData getReelDataForSpin(ReelsData reelsData, ReelStopPos stopPos)
        {
            int nVerticalCnt = m_slotModel.slotRowCount;

            // 니쥬곰 확률 조정
            if (RandomUtil.drawWithChance(25))
            {
                // The range count starts at reel 0 with 2 as its upper reel argument. Reel 3 is
                // counted separately.
                int nShownCntOnReel12 = reelsData.getSymbolShownCountRange(0, 2, SymbolDefine.WILD1, stopPos, nVerticalCnt);
                int nShownCntOnReel12_3 = reelsData.getSymbolShownCount(3, SymbolDefine.WILD1, stopPos, nVerticalCnt);

                if (nShownCntOnReel12 == 2 && nShownCntOnReel12_3 == 0)
                {
                    var reel3 = reelsData[3];

                    int nFirstStopPos = stopPos[3];
                    int nTryPos = 0;
                    // 75% of the time the symbol goes one row above the window, otherwise one row
                    // below it. For example, with 3 rows and stop position 10, the try position is
                    // 9 or 13.
                    if (RandomUtil.drawWithChance(75) == true)
                    {
                        nTryPos = nFirstStopPos - 1;
                    }
                    else
                    {
                        nTryPos = nFirstStopPos + nVerticalCnt; 
                    }

                    // Only a cell not covered by a multi-row block is replaced. Otherwise the
                    // original data is kept.
                    if (reel3[nTryPos].nTotalLinkCount == 1) // 다른 심볼에 의해 가려지지 않았을때는
                    {
                        // The change is made on a clone, so the passed-in reel data is left as it
                        // was.
                        ReelsData newData = reelsData.clone();
                        newData.replace(3, nTryPos, SymbolDefine.WILD1);
                        return newData;
                    }
                }
            }

            return reelsData;
        }

        /// <summary>
        /// After the base handling, plays a pump sound for each expected pump symbol on the reel
        /// that just rebounded. Two entries on the same reel play it twice. Force stops skip the
        /// sound.
        /// </summary>
        protected override void onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded)
        {
            base.onEachReelRebound(nReelIndex, bForceStop, bAllRebounded);

            if (bForceStop == false)
            {
                for (int n = 0; n < m_expectPumpSymbols.Count; n++)
                {
                    if (nReelIndex == m_expectPumpSymbols[n].c)
                    {
                        SoundManager.PlayFX("fp_pumping_w1");
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the base burning effect with sounds only: the reel-spin loop stops and the
        /// burning sound plays.
        /// </summary>
        override protected void showExpectBurningEffect(int nReelIndex)
        {
            SoundManager.StopFX(AssetDefine.SFX_REEL_SPIN);
            SoundManager.PlayFX(AssetDefine.SFX_BURNING);
        }
    }
}
