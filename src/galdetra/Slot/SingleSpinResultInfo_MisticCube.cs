/*
 * Holds one queued spin result together with the jewelry counts and mini game results from the
 * response. The two setters copy the winning and special symbol lists into payLineResult, either
 * from a stop's nested result or directly from a free-spin step.
 */
using System.Collections.Generic;

using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_MisticCube : SingleSpinResultInfo
    {
        /// <summary>
        /// Both lists stay null unless SpinResultMan_MisticCube sets them, which it does only for
        /// normal-mode results.
        /// </summary>
        public List<_SpecialWildSymbolInfo> m_jewelrycount = null;
        public List<long> m_minigame_result = null;

        public SingleSpinResultInfo_MisticCube()
        {

        }

        public void setPaylineResult(ResultAndStopPos spinResult)
        {
            payLineResult.lstWinningInfo = spinResult.lstSpinResult.lstWinningInfo;
            payLineResult.lstSpecialSymbolInfo = spinResult.lstSpinResult.lstSpecialSymbolInfo;
        }

        public void setFreePaylineResult(_SpinResult spinResult)
        {
            payLineResult.lstWinningInfo = spinResult.lstWinningInfo;
            payLineResult.lstSpecialSymbolInfo = spinResult.lstSpecialSymbolInfo;
        }
    }
}
