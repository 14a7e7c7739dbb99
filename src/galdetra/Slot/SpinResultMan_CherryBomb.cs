/*
 * Turns a CherryBomb spin answer packet into stored spin results. The normal spin is added first,
 * then each free spin result in packet order, each marked with its spin mode.
 */
using UnityEngine;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SpinResultMan_CherryBomb : SpinResultManForEachSlot<SingleSpinResultInfo_CherryBomb, StartSpin_Ans_CherryBomb>
    {
        public SpinResultMan_CherryBomb()
            : base()
        {

        }

        public override void addResultFromSpinAnsPacket(StartSpin_Ans_CherryBomb spinAnsResult)
        {
            SingleSpinResultInfo_CherryBomb normalResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            normalResult.eSpinMode = SpinMode.Normal;
            addSingleSpinResult(normalResult);

            // freeSpinResult must be non-null; an empty list adds only the normal result.
            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; i++)
            {
                SingleSpinResultInfo_CherryBomb fsResult = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
                fsResult.eSpinMode = SpinMode.Freespin;
                addSingleSpinResult(fsResult);
            }
        }

        /// <summary>
        /// Copies pay lines, stop positions, multiplier cells and the mega jackpot prize into a new
        /// result; the multiplier list is shared with the packet, not copied.
        /// </summary>
        protected SingleSpinResultInfo_CherryBomb makeSingleSpinResult(CherryBombResult resultAns)
        {
            SingleSpinResultInfo_CherryBomb newInfo = new SingleSpinResultInfo_CherryBomb();
            newInfo.payLineResult.set(resultAns.clSpinResult);
            newInfo.setReelStopPos(resultAns.lstStopPosition);
            newInfo.lstMultipliers = resultAns.lstMultiplierCellInfo;
            newInfo.llJackpotPrize = resultAns.megaJackpotWinningPrize;
            return newInfo;
        }
    }
}
