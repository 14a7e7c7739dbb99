/*
 * Turns a BoomBurst spin answer into ordered results. The normal spin comes first, then each free
 * spin in packet order, and each result carries its spin mode and both jackpot counts.
 */
using UnityEngine;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SpinResultMan_BoomBurst : SpinResultManForEachSlot<SingleSpinResultInfo_BoomBurst, StartSpin_Ans_BoomBurst>
    {
        public override void addResultFromSpinAnsPacket(StartSpin_Ans_BoomBurst spinAnsResult)
        {
            // Normal Spin의 결과 대입
            SingleSpinResultInfo_BoomBurst singlespinResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            // The normal spin is added first, so it always comes before the free spins.
            singlespinResult.eSpinMode = SpinMode.Normal;
            addSingleSpinResult(singlespinResult);

            // Free Spin들 결과 대입
            int freeSpinCount = spinAnsResult.freeSpinResult.Count;
            // Free spins are added in packet order. An empty list adds none.
            for (int i = 0; i < freeSpinCount; i++)
            {
                singlespinResult = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
                singlespinResult.eSpinMode = SpinMode.Freespin;
                addSingleSpinResult(singlespinResult);
            }
        }

        /// <summary>
        /// Copies the pay line result and stop positions, and maps s2JackpotCount and
        /// s3JackpotCount to s2num and s3num.
        /// </summary>
        protected SingleSpinResultInfo_BoomBurst makeSingleSpinResult(BoomBurstResult BoomBurstResultAns)
        {
            SingleSpinResultInfo_BoomBurst resultInfo = new SingleSpinResultInfo_BoomBurst();
            resultInfo.payLineResult.set(BoomBurstResultAns.clSpinResult);
            resultInfo.setReelStopPos(BoomBurstResultAns.lstStopPosition);
            resultInfo.s2num = BoomBurstResultAns.s2JackpotCount;
            resultInfo.s3num = BoomBurstResultAns.s3JackpotCount;
            return resultInfo;
        }
    }
}
