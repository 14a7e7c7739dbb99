/*
 * Turns one CandyRush spin answer into a flat list of result steps: the normal spin's cascade
 * steps first, then each free spin's steps in order. Each step gets its payline data, spin mode,
 * cascade index and the free spins it added. The running remaining-spin counter is stamped on each
 * step as it is appended. GetSpinPrize sums the special-symbol and winning-line prizes over all
 * steps of one spin.
 */
using UnityEngine;
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_CandyRush : SingleSpinResultInfo
    {
        public long TotalPrize;
        public List<_WheelMoney> Wheellist;
        public int total_addfreespin;

        /// <summary>
        /// Copies the winning lines, special symbols and bonus info into the inherited
        /// payLineResult, and keeps the wheel list on this object.
        /// </summary>
        public void setPaylineResult(_CandyRushSpinResult spinResult)
        {
            payLineResult.lstWinningInfo = spinResult.lstWinningInfo;
            payLineResult.lstSpecialSymbolInfo = spinResult.lstSpecialSymbolInfo;
            payLineResult.bonusGameInfo = spinResult.clBonusGameInfo;          
            Wheellist = spinResult.lstWheelBonusList;
        }
    }

    public class SpinResultMan_CandyRush : SpinResultManForEachSlot<SingleSpinResultInfo_CandyRush, StartSpin_Ans_CandyRush>
    {
        public SpinResultMan_CandyRush()
        {
        }

          override public void addResultFromSpinAnsPacket(StartSpin_Ans_CandyRush spinAnsResult)
        {

            List<_CandyRushSpinResult> results = spinAnsResult.normalSpinResult.lstSpinResult;
            List<uint> stopPos = spinAnsResult.normalSpinResult.lstStopPosition;
              
            // Normal steps are tagged with the free-spin result count minus the spins added during
            // free spins. For example, 10 free-spin results, of which retriggers added 3, give 7.
            addSingleReslut(results, stopPos, spinAnsResult.freeSpinResult.Count- GetAddFreeCount(spinAnsResult) , false);

            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
            {
                // The counter drops by one before each free spin's steps are added, so their
                // stamped remaining count already leaves out the spin being played.
                m_nExtraSpinRemainCount--;

                // Every free-spin step carries the full free-spin result count as its
                // total_addfreespin.
                addSingleReslut(spinAnsResult.freeSpinResult[i].lstSpinResult, spinAnsResult.freeSpinResult[i].lstStopPosition, spinAnsResult.freeSpinResult.Count, true);
            }
        }

        public void addSingleReslut(List<_CandyRushSpinResult> lstResults, List<uint> lstStopPos, int nAcquiredExtraSpin, bool bFreespin)
        {
            for (int i = 0; i < lstResults.Count; ++i)
            {
                // 개별 돌림에 대한 결과.
                SingleSpinResultInfo_CandyRush single = new SingleSpinResultInfo_CandyRush();
                // Each entry of lstResults becomes its own result step, and its list index becomes
                // nRespinCount.
                single.setPaylineResult(lstResults[i]);

                if (bFreespin)
                    single.eSpinMode = SpinMode.Freespin;
                else
                    single.eSpinMode = SpinMode.Normal;

                // respin을 고려하여 reel stop pos는 첫번째 spin 경과를 참조한다. 
                if (i == 0)
                    single.setReelStopPos(lstStopPos);

                // nRespinCount is 0 for the first drop of a spin and 1 or more for the cascade
                // steps after it.
                single.nRespinCount = i;

                single.nExtraSpinAcquireCount = lstResults[i].addedFreespinCount;
                single.total_addfreespin = nAcquiredExtraSpin;

                // Every step of the spin gets the same llcascadeTotalPrize, because GetSpinPrize
                // sums the whole lstResults list, not just step i.
                single.llcascadeTotalPrize = GetSpinPrize(lstResults);
                addSingleSpinResult_CandyRush(single);
            }
        }

        void addSingleSpinResult_CandyRush(SingleSpinResultInfo singleSpinResultInfo)
        {
            // The remaining count is stamped before this step's own added spins are counted. A
            // step that adds 5 still shows the earlier count, and the next step sees it raised by
            // 5.
            singleSpinResultInfo.nExtraSpinRemainCount = m_nExtraSpinRemainCount;
            m_lstResult.Add(singleSpinResultInfo);
            m_nExtraSpinRemainCount += singleSpinResultInfo.nExtraSpinAcquireCount;
        }

        /// <summary>
        /// Sums addedFreespinCount over every step of every free spin. Steps without a winning-info
        /// list or with a count of zero add nothing.
        /// </summary>
        int GetAddFreeCount(StartSpin_Ans_CandyRush spinAnsResult)
        {
            int AddCount = 0;
            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
            {
                for (int j = 0; j < spinAnsResult.freeSpinResult[i].lstSpinResult.Count; ++j)
                {
                    if (spinAnsResult.freeSpinResult[i].lstSpinResult[j].lstWinningInfo != null&& spinAnsResult.freeSpinResult[i].lstSpinResult[j].addedFreespinCount!=0)
                    {
                        AddCount += spinAnsResult.freeSpinResult[i].lstSpinResult[j].addedFreespinCount;
                    }
                }
            }
            return AddCount;
        }

        public long GetSpinPrize(List<_CandyRushSpinResult> lstResults)
        {
            // Special-symbol prizes and winning-line prizes are added in two passes, and a null
            // list counts as zero. For example, specials of 100 plus lines of 50 and 30 give 180.
            long TotalPrize = 0 ;
            for(int i =0; i< lstResults.Count; i++)
            {
                if(lstResults[i].lstSpecialSymbolInfo!=null)
                {
                    for(int special_i =0 ; special_i < lstResults[i].lstSpecialSymbolInfo.Count; special_i++)
                    {
                        TotalPrize += lstResults[i].lstSpecialSymbolInfo[special_i].llPrize;
                    }
                }
            }

            for (int i = 0; i < lstResults.Count; i++)
            {
                if (lstResults[i].lstWinningInfo != null)
                {
                    for (int Win_i = 0; Win_i < lstResults[i].lstWinningInfo.Count; Win_i++)
                    {
                        TotalPrize += lstResults[i].lstWinningInfo[Win_i].llPrize;
                    }
                }
            }

            return TotalPrize;

        }


    }
}
