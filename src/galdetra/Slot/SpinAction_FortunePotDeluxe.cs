/*
 * Spin action that can plant an extra WILD1 next to reel 3's visible window, plays a pumping sound
 * when reels with expectation symbols settle, and swaps the burning effect for sounds only.
 */
using UnityEngine;

using SlotFramework;


namespace galdetra.Slot
{
    public class SpinAction_FortunePotDeluxe : SpinAction
    {
        public SpinAction_FortunePotDeluxe(bool bForceStop) : base(bForceStop)
        {
        }
        /// <summary>
        /// With a 25% draw, when reels 0–2 show exactly two WILD1 and reel 3 shows none, one
        /// position just outside reel 3's window becomes WILD1. A 75% draw takes the position
        /// above, stop3 − 1, otherwise the one below, stop3 + nSymbolShown. So stop 10 with 3 rows
        /// gives 9 or 13. The change happens only when that symbol's nTotalLinkCount is 1, and it
        /// goes into a clone, so the model's strips stay as they are.
        /// </summary>
        protected override ReelsData getReelDataForSpin(ReelsData reelsData, ReelStopPos stopPos)
        {
            int nSymbolShown = m_slotModel.slotRowCount;

            if (RandomUtil.drawWithChance(25))
            {
                int wild012cnt = reelsData.getSymbolShownCountRange(0, 2, SymbolDefine.WILD1, stopPos, nSymbolShown);
                int wild3cnt = reelsData.getSymbolShownCount(3, SymbolDefine.WILD1, stopPos, nSymbolShown);

                if (wild012cnt == 2 && wild3cnt == 0)
                {
                    ReelData reel3 = reelsData[3];
                    int stop3 = stopPos[3];
                    int nearWildPos = -1;

                    if (RandomUtil.drawWithChance(75))
                    {
                        nearWildPos = stop3 - 1;
                    }
                    else
                    {
                        nearWildPos = stop3 + nSymbolShown;
                    }
                    if (reel3[nearWildPos].nTotalLinkCount == 1)
                    {
                        ReelsData reelDataClone = reelsData.clone();
                        reelDataClone.replace(3, nearWildPos, SymbolDefine.WILD1);
                        return reelDataClone;
                    }
                }
            }
            return reelsData;
        }
        /// <summary>
        /// After the base rebound handling, the pumping sound plays once for each expect-pump
        /// symbol in this reel's column, unless the stop was forced.
        /// </summary>
        protected override void onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded)
        {
            base.onEachReelRebound(nReelIndex, bForceStop, bAllRebounded);
            if (!bForceStop)
            {
                for (int i = 0; i < m_expectPumpSymbols.Count; i++)
                {
                    if (m_expectPumpSymbols[i].c == nReelIndex)
                    {
                        SoundManager.PlayFX("fp_pumping_w1", false, false);
                    }
                }
            }
        }

        /// <summary>
        /// The base effect is not called. Only the reel-spin sound is stopped and the burning sound
        /// played.
        /// </summary>
        protected override void
        showExpectBurningEffect(int nReelIndex)
        {
            SoundManager.StopFX(AssetDefine.SFX_REEL_SPIN);
            SoundManager.PlayFX(AssetDefine.SFX_BURNING, false, false);
        }
    }
}
