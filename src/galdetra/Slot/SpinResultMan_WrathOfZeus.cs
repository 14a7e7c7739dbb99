/*
 * Turns a spin answer into queued per-spin results. It adds one normal result with the bonus
 * money, save count and multiplier, then one free-spin result per freeSpinResult entry, in the
 * answer's order. makeSingleSpinResult copies the pay lines and stop positions and sets
 * lstMultipliers from the answer's free-spin cell list.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
    public class SpinResultMan_WrathOfZeus : SpinResultManForEachSlot<SingleSpinResultInfo_WrathOfZeus, StartSpin_Ans_WrathOfZeus>
    {
        public SpinResultMan_WrathOfZeus()
        {
        }

        public override void addResultFromSpinAnsPacket(StartSpin_Ans_WrathOfZeus spinAnsResult)
        {
            SingleSpinResultInfo_WrathOfZeus nResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            nResult.eSpinMode = SpinMode.Normal;
            nResult.bonusmoney = spinAnsResult.zapBonusMoney;
            nResult.bonuscount = spinAnsResult.zapSaveCount;
            nResult.multi = spinAnsResult.zapMultiplier;
            addSingleSpinResult(nResult);
            
            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; i++)
            {
                // Free-spin results leave bonusmoney, bonuscount and multi at their default of 0;
                // only the normal result carries them.
                SingleSpinResultInfo_WrathOfZeus fsResult = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
                fsResult.eSpinMode = SpinMode.Freespin;
                addSingleSpinResult(fsResult);
            }
        }

        protected SingleSpinResultInfo_WrathOfZeus makeSingleSpinResult(WrathOfZeusResult resultAns)
        {
            SingleSpinResultInfo_WrathOfZeus info = new SingleSpinResultInfo_WrathOfZeus();
            info.payLineResult.set(resultAns.clSpinResult);
            info.setReelStopPos(resultAns.lstStopPosition);
            // This assigns the answer's list object itself, so the result and the answer share one
            // list.
            info.lstMultipliers = resultAns.lstFreespinCellInfo;

            return info;
        }
    }
}
