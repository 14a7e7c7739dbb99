/*
 * Turns a spin answer packet into an ordered list of single spin results and tracks how many free
 * spins and bonus spins remain at each one. The list holds the normal spin, then its bonus spins,
 * then each free spin followed by its own bonus spins. Every entry goes through
 * addSingleSpinResult, which stamps the current counts before appending and then adds that
 * result's acquisitions. Bonus spins of the normal spin are tagged Jackpot and those of free spins
 * Custom1, and the later lookups use these tags to skip or remove them.
 */
using System;



namespace galdetra.Slot
{
    public class SpinResultMan_VegasCatch : SpinResultManForEachSlot<SingleSpinResultInfo_VegasCatch, Telsavex.Dar2.SlotMachine.StartSpin_Ans_VegasCatch>
    {
        /// <summary>
        /// Running count of bonus spins left; it is set to 3 when bonus results exist, drops by one
        /// for each added result and rises with each acquisition.
        /// </summary>
        int m_nbounsExtraSpinRemainCount = 0;

        public SpinResultMan_VegasCatch() : base() { }
        public override void addResultFromSpinAnsPacket(Telsavex.Dar2.SlotMachine.StartSpin_Ans_VegasCatch spinAnsResult)
        {
            SingleSpinResultInfo_VegasCatch baseSpin = makeSingleSpinResult(spinAnsResult.normalSpinResult);

            baseSpin.eSpinMode = SpinMode.Normal;
            baseSpin.llJackpotPrize = spinAnsResult.normalSpinResult.megaJackpotWinningPrize;
            if (baseSpin.llJackpotPrize > 0)
                baseSpin.eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.MEGA;
            this.addSingleSpinResult(baseSpin);
            // The counter is reset to 3 after the normal spin is added, so its bonus spins start
            // from a full count whatever the normal spin itself acquired.
            if (spinAnsResult.normalSpinResult.boomCatchModeSpinResult.Count > 0)
            {
                m_nbounsExtraSpinRemainCount = 3;
            }
            long bonusWinMoney = 0;
            for (int i = 0; i < spinAnsResult.normalSpinResult.boomCatchModeSpinResult.Count; i++)
            {
                SingleSpinResultInfo_VegasCatch bonusSpin = makeBonusSingleSpinResult(spinAnsResult.normalSpinResult.boomCatchModeSpinResult[i]);

                bonusSpin.eSpinMode = SpinMode.Jackpot;
                // nRespinCount numbers bonus spins from 1, which also keeps them from using up
                // free spins in addSingleSpinResult.
                bonusSpin.nRespinCount = i + 1;
                this.addSingleSpinResult(bonusSpin);
                bonusWinMoney += bonusSpin.llTotalWinMoney;
            }

            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; i++)
            {
                SingleSpinResultInfo_VegasCatch freeSpin = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);

                freeSpin.eSpinMode = SpinMode.Freespin;
                freeSpin.llJackpotPrize = spinAnsResult.freeSpinResult[i].megaJackpotWinningPrize;
                if (freeSpin.llJackpotPrize > 0)
                    freeSpin.eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.MEGA;
                this.addSingleSpinResult(freeSpin);

                if (spinAnsResult.freeSpinResult[i].boomCatchModeSpinResult.Count > 0)
                {
                    m_nbounsExtraSpinRemainCount = 3;
                }
                bonusWinMoney = 0;
                for (int j = 0; j < spinAnsResult.freeSpinResult[i].boomCatchModeSpinResult.Count; j++)
                {
                    SingleSpinResultInfo_VegasCatch bonusSpin = makeBonusSingleSpinResult(spinAnsResult.freeSpinResult[i].boomCatchModeSpinResult[j]);

                    bonusSpin.eSpinMode = SpinMode.Custom1;
                    bonusSpin.nRespinCount = j + 1;

                    this.addSingleSpinResult(bonusSpin);
                    bonusWinMoney += bonusSpin.llTotalWinMoney;
                }
            }
        }

        protected SingleSpinResultInfo_VegasCatch makeSingleSpinResult(Telsavex.Dar2.SlotMachine.VegasCatchResult resultAns)
        {
            SingleSpinResultInfo_VegasCatch spinResult = new SingleSpinResultInfo_VegasCatch();

            spinResult.payLineResult.set(resultAns.baseSpinResult.clSpinResult);
            spinResult.setReelStopPos(resultAns.baseSpinResult.lstStopPosition);
            spinResult.lstMultipliers = resultAns.baseSpinResult.lstMultiplierCellInfo;
            return spinResult;
        }

        protected SingleSpinResultInfo_VegasCatch makeBonusSingleSpinResult(Telsavex.Dar2.SlotMachine.VegasCatchSpinInfo resultAns)
        {
            SingleSpinResultInfo_VegasCatch spinResult = new SingleSpinResultInfo_VegasCatch();

            spinResult.payLineResult.set(resultAns.clSpinResult);
            spinResult.setReelStopPos(resultAns.lstStopPosition);
            spinResult.lstMultipliers = resultAns.lstMultiplierCellInfo;
            return spinResult;
        }

        protected void addSingleSpinResult(SingleSpinResultInfo_VegasCatch singleSpinResultInfo)
        {
            SingleSpinResultInfo_VegasCatch result = singleSpinResultInfo;

            // Only results with nRespinCount 0, that is normal and free spins, use up a free spin;
            // bonus spins leave that count alone.
            if (this.m_nExtraSpinRemainCount > 0 && result.nRespinCount == 0)
            {
                this.m_nExtraSpinRemainCount--;
            }

            if (this.m_nbounsExtraSpinRemainCount > 0 )
            {
                this.m_nbounsExtraSpinRemainCount--;
            }

            int nFreeSpinAcquireCount = (int)singleSpinResultInfo.getFreespinCount();
            int nAcquireFreeSpinCount = 0;
            int nAcquireBounsSpinCount = 0;

            // A normal spin that wins free spins acquires no bonus spins even if it has
            // multipliers. Otherwise multipliers top the bonus count back up to 3: with 2 left
            // after the decrement, 3 - 2 = 1 is acquired and the counter returns to 3.
            if (result.eSpinMode == SpinMode.Normal)
            {
                if (nFreeSpinAcquireCount > 0)
                {
                    nAcquireFreeSpinCount = nFreeSpinAcquireCount;
                }
                else if(result.lstMultipliers.Count > 0)
                {
                    nAcquireBounsSpinCount = 3 - this.m_nbounsExtraSpinRemainCount;
                }
            }
            else if (result.eSpinMode == SpinMode.Jackpot || result.eSpinMode == SpinMode.Custom1)
            {
                // Trace of a bonus run starting at 3: a bonus spin with multipliers records remain
                // 2, get 1 and returns the counter to 3. The next spin without multipliers records
                // remain 2, get 0 and leaves 2; the one after leaves 1, then 0.
                if (result.lstMultipliers.Count > 0)
                {
                    nAcquireBounsSpinCount = 3 - this.m_nbounsExtraSpinRemainCount;
                }
            }
            else
            {
                // Free spins, and any other mode, can acquire both more free spins and bonus spins
                // from the same result.
                nAcquireFreeSpinCount = singleSpinResultInfo.getFreespinCount();
                if (result.lstMultipliers.Count > 0)
                {
                    nAcquireBounsSpinCount = 3 - this.m_nbounsExtraSpinRemainCount;
                }
            }

            // Counts are stamped before the acquisitions are added, so m_RemainBounsCnt plus
            // m_GetBounsCnt equals the counter after this result.
            singleSpinResultInfo.nExtraSpinRemainCount = this.m_nExtraSpinRemainCount;
            singleSpinResultInfo.nExtraSpinAcquireCount = nAcquireFreeSpinCount;
            singleSpinResultInfo.m_RemainBounsCnt = this.m_nbounsExtraSpinRemainCount;
            singleSpinResultInfo.m_GetBounsCnt = nAcquireBounsSpinCount;

            this.m_lstResult.Add(singleSpinResultInfo);

            this.m_nExtraSpinRemainCount += nAcquireFreeSpinCount;
            this.m_nbounsExtraSpinRemainCount += nAcquireBounsSpinCount;
        }

        /// <summary>
        /// Walks back from the current index, removing consecutive Freespin and Custom1 entries,
        /// and stops at the first other mode, which leaves the current index on that entry or at
        /// -1. For [Normal, Freespin, Custom1, Freespin] at index 3, entries 3, 2 and 1 are removed
        /// and the index becomes 0. If the next spin is then a Jackpot bonus spin, the current
        /// result is given 3 acquired extra spins.
        /// </summary>
        public override void removeLastFreeSpinResult()
        {
            int i = this.m_nCurrentIndex;

            // freespin은 연속 n개일 수 있다

            while (i >= 0 && i < this.m_lstResult.Count)
            {
                if (this.m_lstResult[i].eSpinMode != SpinMode.Freespin && this.m_lstResult[i].eSpinMode != SpinMode.Custom1)
                    break;

                this.m_lstResult.RemoveAt(i);
                i--;
            }

            m_nCurrentIndex = i;

            SingleSpinResultInfo nextInfo = getNextSpin();

            if (nextInfo != null && nextInfo.eSpinMode == SpinMode.Jackpot)
            {
                SingleSpinResultInfo_VegasCatch current = getCurrentSpin();
                current.nExtraSpinAcquireCount = 3;
            }
        }

        /// <summary>
        /// Bonus spins, tagged Jackpot or Custom1, never count as a final win-adding spin; other
        /// modes defer to the base rule.
        /// </summary>
        public override bool isSpinFinalWinAddSpin(SingleSpinResultInfo spin)
        {
            if (spin.eSpinMode == SpinMode.Jackpot || spin.eSpinMode == SpinMode.Custom1)
                return false;

            return base.isSpinFinalWinAddSpin(spin);
        }

        public int getBounsSpinCountRemain()
        {
            SingleSpinResultInfo_VegasCatch singleSpinResultInfo = getCurrentSpin();
            if (singleSpinResultInfo != null)
            {
                return singleSpinResultInfo.m_RemainBounsCnt;
            }
            return 0;
        }
        /// <summary>
        /// The total is the remaining count plus this spin's acquisition, which equals the bonus
        /// counter after the current spin was added.
        /// </summary>
        public int getBounsSpinCountTotal()
        {
            SingleSpinResultInfo_VegasCatch singleSpinResultInfo = getCurrentSpin();
            if (singleSpinResultInfo != null)
            {
                return singleSpinResultInfo.m_RemainBounsCnt + singleSpinResultInfo.m_GetBounsCnt;
            }
            return 0;
        }

        /// <summary>
        /// Counts every Freespin entry from the current index back to the start, skipping other
        /// modes without stopping at them: [Normal, Freespin, Custom1, Freespin] at index 3 gives
        /// 2. An index outside the list gives 0.
        /// </summary>
        public override int getLastFreespinCount()
        {
            int nExtraSpinAcquireCount = 0;
            int i = this.m_nCurrentIndex;
            while (i >= 0 && i < this.m_lstResult.Count)
            {
                if (this.m_lstResult[i].eSpinMode == SpinMode.Freespin)
                {
                    nExtraSpinAcquireCount++;
                    i--;
                }
                else
                {
                    i--;
                }

            }
            return nExtraSpinAcquireCount;
        }
    }
} // end namespace
