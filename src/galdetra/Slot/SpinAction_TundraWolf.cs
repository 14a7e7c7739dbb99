/*
 * Starts a spin for this game and reworks the reel-by-reel expectation for respins. For a respin,
 * the reels data is sampled at the result's stop positions and the machine's stickies are
 * overwritten from it. Burning expectation is then set on every reel, except reel 1 or 3 when a
 * sticky already sits in its row 0. After the base spin, unless the spin was force-stopped, the
 * first reel still allowed to spin gets the burning effect if it is on that list.
 */
namespace galdetra.Slot
{
    using System;
    using Telsavex.Dar2.SlotMachine;
    using UnityEngine;
    using SlotFramework;

    public class SpinAction_TundraWolf : SpinAction
    {
        public SpinAction_TundraWolf(bool bForceStop) : base(bForceStop)
        {

        }

        protected override void spin()
        {
            base.spin();
            if (this.m_bForceStop == false)
            {
                int nextSpinableReel = this.getNextSpinableReel(-1);
                if (this.m_expectBurnReels.Contains(nextSpinableReel) == true)
                {
                    this.showExpectBurningEffect(nextSpinableReel);
                }
            }
        }

        protected override int getNextSpinableReel(int nReelIndex)
        {
            // The search starts one after nReelIndex, so -1 searches from reel 0. Reels held by
            // stickies are skipped, and -1 is returned when no reel can spin.
            for (int reel = nReelIndex + 1; reel < this.m_slotModel.slotColCount; reel++)
            {
                if (this.m_machine.isReelSpinable(reel))
                {
                    return reel;
                }
            }
            return -1;
        }

        protected override void makeExpect(ReelsData reelsDataForSpin)
        {
            this.m_slotModel.expectation.setCurrentSpinMode((int)this.m_singleSpinResult.eSpinMode);
            SingleSpinResultInfo info = this.m_slotModel.spinResultMan.getCurrentSpin();
            if (info.nRespinCount > 0)
            {
                ReelsData newReelsDataForSpin = reelsDataForSpin.sample(this.m_singleSpinResult.reelStopPos, this.m_machine.reelRowCount);
                this.m_machine.overwriteStickies(newReelsDataForSpin);
                this.m_expectBurnReels.Clear();
                for (int i = 0; i < this.m_slotModel.slotColCount; i++)
                {
                    // Example with five reels and reel 1 pinned: the burning reels are 0, 2, 3 and
                    // 4.
                    if (i == 1 || i == 3)
                    {
                        if (this.m_machine.stickySymbolLayer.existStickySymbol(i, 0) == false)
                        {
                            this.m_expectBurnReels.Add(i);
                            this.m_machine.addExpectationReelCount(i);
                        }
                    }
                    else
                    {
                        this.m_expectBurnReels.Add(i);
                        this.m_machine.addExpectationReelCount(i);
                    }
                }
            }
            else
            {
                base.makeExpect(reelsDataForSpin);
            }
        }
    }
}
