/*
 * Turns a spin response into a flat queue of single spin results. Jackpot responses add one
 * jackpot result per stop entry and pass the jackpot prize on with the final add money. Normal
 * responses add each entry and, after it, the free-spin results it carries, then reset jackpot
 * spin mode. Each queued result takes nExtraSpinRemainCount from a running counter, which
 * addSingleSpinResult_MisticCube then raises by the result's acquired extra spins.
 */
using SlotFramework;
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
    public class SpinResultMan_MisticCube
        : SpinResultManForEachSlot<SingleSpinResultInfo_MisticCube, StartSpin_Ans_BeJeweled> {
        public SpinResultMan_MisticCube() { }

        public override void addResultFromSpinAnsPacket(StartSpin_Ans_BeJeweled spinAnsResult)
        {
            List<_BJStopInfo> lstresults = spinAnsResult.spinResults;

            if (spinAnsResult.bIsJackpotMode)
            {
                addJackpotSingleReslut(lstresults, spinAnsResult.llJackpotPrize);
                addJackpotSpinModeMoney(m_llFinalAddMoney, spinAnsResult.llJackpotPrize);
            }
            else
            {
                addSingleReslut(lstresults);
                resetJackpotSpinMode();
            }
        }

        /// <summary>
        /// Every jackpot entry gets its own stop positions, unlike normal results, where only the
        /// first entry does. nRespinCount is the entry index, and every entry carries the same
        /// jackpot prize and the same prize total for the whole list.
        /// </summary>
        public void addJackpotSingleReslut(List<_BJStopInfo> lstResults, long jackpotmoney)
        {
            for (int i = 0; i < lstResults.Count; i++)
            {
                SingleSpinResultInfo_MisticCube singleSpinResultInfo = new SingleSpinResultInfo_MisticCube();

                singleSpinResultInfo.setPaylineResult(lstResults[i].clSpinResult);
                singleSpinResultInfo.eSpinMode = SpinMode.Jackpot;

                singleSpinResultInfo.setReelStopPos(lstResults[i].clSpinResult.lstStopPositionList.lstStopPosition);

                singleSpinResultInfo.nRespinCount = i;
                singleSpinResultInfo.llJackpotPrize = jackpotmoney;

                // GetSpinPrize sums the whole list, so every result from one response holds the
                // same total; for example, two entries paying 30 and 20 give 50 on both.
                singleSpinResultInfo.llcascadeTotalPrize = GetSpinPrize(lstResults);

                addSingleSpinResult_MisticCube(singleSpinResultInfo);
            }
        }

        /// <summary>
        /// In normal responses the first entry holds the reel stop positions, and later entries
        /// carry none and get nRespinCount 1, 2 and so on. ClearResultAction_MisticCube relies on
        /// these values to find where a new stop starts.
        /// </summary>
        public void addSingleReslut(List<_BJStopInfo> lstResults)
        {
            for (int i = 0; i < lstResults.Count; i++)
            {
                SingleSpinResultInfo_MisticCube singleSpinResultInfo = new SingleSpinResultInfo_MisticCube();

                singleSpinResultInfo.setPaylineResult(lstResults[i].clSpinResult);
                singleSpinResultInfo.eSpinMode = SpinMode.Normal;

                if (i == 0)
                {
                    singleSpinResultInfo.setReelStopPos(lstResults[i].clSpinResult.lstStopPositionList.lstStopPosition);
                }

                singleSpinResultInfo.nRespinCount = i;
                // Jewelry counts and mini game results are stored per entry exactly as the
                // response gives them.
                singleSpinResultInfo.m_jewelrycount = lstResults[i].lstJewelryCount;
                singleSpinResultInfo.m_minigame_result = lstResults[i].lstFreeSpinModeIntroCrownBonus;

                singleSpinResultInfo.llcascadeTotalPrize = GetSpinPrize(lstResults);

                // The counter is set to this entry's free-spin count before the entry is queued,
                // then drops by one per free-spin block. For example, 3 free spins queue the entry
                // with 3 and the blocks' results with 2, 1 and 0, assuming no acquired extras.
                m_nExtraSpinRemainCount = lstResults[i].clFreeSpinResult != null ? lstResults[i].clFreeSpinResult.Count : 0;
                addSingleSpinResult_MisticCube(singleSpinResultInfo);

                if (lstResults[i].clFreeSpinResult != null && lstResults[i].clFreeSpinResult.Count > 0)
                {
                    for (int freeLoop = 0; freeLoop < lstResults[i].clFreeSpinResult.Count; freeLoop++)
                    {
                        m_nExtraSpinRemainCount--;
                        addFreeSingleReslut(lstResults[i].clFreeSpinResult[freeLoop]);

                    }

                }
            }
        }

        /// <summary>
        /// Handles one free spin: each step becomes a Freespin result with stop positions on the
        /// first step only. Every step carries the summed prize of all steps in this free spin.
        /// </summary>
        public void addFreeSingleReslut(BJFreeSpinCascadingResultAndStopPos lstResults)
        {
            for (int i = 0; i < lstResults.lstSpinResult.Count; i++)
            {
                SingleSpinResultInfo_MisticCube singleSpinResultInfo = new SingleSpinResultInfo_MisticCube();

                singleSpinResultInfo.setFreePaylineResult(lstResults.lstSpinResult[i]);
                singleSpinResultInfo.eSpinMode = SpinMode.Freespin;

                if (i == 0)
                {
                    singleSpinResultInfo.setReelStopPos(lstResults.lstStopPositionList.lstStopPosition);
                }

                singleSpinResultInfo.llcascadeTotalPrize = GetFreeSpinPrize(lstResults.lstSpinResult);

                singleSpinResultInfo.nRespinCount = i;
                addSingleSpinResult_MisticCube(singleSpinResultInfo);

            }
            
        }
        
        /// <summary>
        /// Stamps the running remaining count on the result before queueing it, then adds the
        /// result's acquired extra spins so that later results see them.
        /// </summary>
        void addSingleSpinResult_MisticCube(SingleSpinResultInfo singleSpinResultInfo)
        {
            singleSpinResultInfo.nExtraSpinRemainCount = m_nExtraSpinRemainCount;
            m_lstResult.Add(singleSpinResultInfo);

            m_nExtraSpinRemainCount += singleSpinResultInfo.nExtraSpinAcquireCount;
        }

        /// <summary>
        /// Sums the special symbol prizes and then the winning line prizes over every entry;
        /// entries whose lists are null add nothing. For example, one special prize of 100 and
        /// lines of 20 and 30 give 150. The list and each entry's clSpinResult must be non-null.
        /// </summary>
        public long GetSpinPrize(List<_BJStopInfo> lstResults)
        {
            long allprize = 0;
            for (int i = 0; i < lstResults.Count; i++)
            {              
                if (lstResults[i].clSpinResult.lstSpinResult.lstSpecialSymbolInfo != null)
                {
                    for (int j = 0; j < lstResults[i].clSpinResult.lstSpinResult.lstSpecialSymbolInfo.Count; j++)
                    {
                        allprize += lstResults[i].clSpinResult.lstSpinResult.lstSpecialSymbolInfo[j].llPrize;
                    }
                }
            }

            for (int i = 0; i < lstResults.Count; i++)
            {
                if (lstResults[i].clSpinResult.lstSpinResult.lstWinningInfo != null)
                {
                    for (int j = 0; j < lstResults[i].clSpinResult.lstSpinResult.lstWinningInfo.Count; j++)
                    {
                        allprize += lstResults[i].clSpinResult.lstSpinResult.lstWinningInfo[j].llPrize;
                    }
                }
            }

            return allprize;
        }
        /// <summary>
        /// Applies the same two-pass sum to the steps of one free spin.
        /// </summary>
        public long GetFreeSpinPrize(List<_SpinResult> lstResults)
        {
            long allprize = 0;
            for (int i = 0; i < lstResults.Count; i++)
            {
                if (lstResults[i].lstSpecialSymbolInfo != null)
                {
                    for (int j = 0; j < lstResults[i].lstSpecialSymbolInfo.Count; j++)
                    {
                        allprize += lstResults[i].lstSpecialSymbolInfo[j].llPrize;
                    }
                }
            }

            for (int i = 0; i < lstResults.Count; i++)
            {
                if (lstResults[i].lstWinningInfo != null)
                {
                    for (int j = 0; j < lstResults[i].lstWinningInfo.Count; j++)
                    {
                        allprize += lstResults[i].lstWinningInfo[j].llPrize;
                    }
                }
            }

            return allprize;
        }
    }
}
