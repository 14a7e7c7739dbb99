/*
 * Converts a DoubleShot spin answer into one normal-mode spin result. The result carries the
 * packet's bonus multiplier and is added to the result list.
 */
namespace galdetra.Slot
{
    using Telsavex.Dar2.SlotMachine;

    public class SpinResultMan_DoubleShot : SpinResultManForEachSlot<SingleSpinResultInfo_DoubleShot, StartSpin_Ans_DoubleShot>
    {
        public override void addResultFromSpinAnsPacket(StartSpin_Ans_DoubleShot spinAnsResult)
        {
            SingleSpinResultInfo_DoubleShot spinResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            spinResult.eSpinMode = SpinMode.Normal;
            spinResult.nMultiplier = spinAnsResult.nBonusMultiplier;
            addSingleSpinResult(spinResult);
        }

        /// <summary>
        /// Fills only the pay-line results and reel stop positions; the caller sets the spin mode
        /// and multiplier.
        /// </summary>
        protected SingleSpinResultInfo_DoubleShot makeSingleSpinResult(DoubleShotResult resultAns)
        {
            SingleSpinResultInfo_DoubleShot spinResult = new SingleSpinResultInfo_DoubleShot();
            spinResult.payLineResult.set(resultAns.clSpinResult);
            spinResult.setReelStopPos(resultAns.lstStopPosition);
            return spinResult;
        }
    }
}
