/*
 * Turns one spin answer packet into queued single-spin results. The normal spin goes first, then
 * each free spin in packet order, each tagged with its spin mode. Every result copies the payline
 * result, stop positions, jackpot type and jackpot prize.
 */
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_FortunePot : SingleSpinResultInfo
    {
    }

    public class SpinResultMan_FortunePot : SpinResultManForEachSlot<SingleSpinResultInfo_FortunePot, StartSpin_Ans_FortunePot>
    {
        public SpinResultMan_FortunePot() : base()
        { }

        public override void addResultFromSpinAnsPacket(StartSpin_Ans_FortunePot spinAnsResult)
        {
            SingleSpinResultInfo_FortunePot normalSlotResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            normalSlotResult.eSpinMode = SpinMode.Normal;
            addSingleSpinResult(normalSlotResult);

            // An empty free-spin list leaves only the normal result queued.
            for (int n = 0; n < spinAnsResult.freeSpinResult.Count; n++)
            {
                var freeSlotResult = makeSingleSpinResult(spinAnsResult.freeSpinResult[n]);
                freeSlotResult.eSpinMode = SpinMode.Freespin;
                addSingleSpinResult(freeSlotResult);
            }
        }

        /// <summary>
        /// Builds a fresh result object and copies the fields it needs. The spin mode is set by the
        /// caller.
        /// </summary>
        protected SingleSpinResultInfo_FortunePot makeSingleSpinResult(FortunePotResult FortunePotResultAns)
        {
            SingleSpinResultInfo_FortunePot result = new SingleSpinResultInfo_FortunePot();

            result.payLineResult.set(FortunePotResultAns.clSpinResult);
            result.setReelStopPos(FortunePotResultAns.lstStopPosition);

            result.eJackpotType = FortunePotResultAns.eJackpotType;
            result.llJackpotPrize = FortunePotResultAns.llJackpotPrize;

            return result;
        }
    }
}
