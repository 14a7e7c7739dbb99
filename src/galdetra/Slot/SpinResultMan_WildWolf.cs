/*
 * Turns a WildWolf spin answer packet into queued spin results. The normal spin is added first,
 * followed by each free spin in packet order, and each is tagged with its spin mode.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SpinResultMan_WildWolf : SpinResultManForEachSlot<SingleSpinResultInfo_WildWolf, StartSpin_Ans_WildWolf>
    {
        public SpinResultMan_WildWolf() : base() { }

        public override void addResultFromSpinAnsPacket(StartSpin_Ans_WildWolf spinAnsResult)
        {
            SingleSpinResultInfo_WildWolf normalSpin = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            normalSpin.eSpinMode = SpinMode.Normal;
            addSingleSpinResult(normalSpin);

            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; i++)
            {
                SingleSpinResultInfo_WildWolf freeSpin = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
                freeSpin.eSpinMode = SpinMode.Freespin;
                addSingleSpinResult(freeSpin);
            }
        }

        /// <summary>
        /// Copies the payline result, reel stop positions and w2_multiplier into a new result. The
        /// multiplier lands in freeSpinMulti for both normal and free spins.
        /// </summary>
        protected SingleSpinResultInfo_WildWolf makeSingleSpinResult(WildWolfResult WildWolfResultAns)
        {
            SingleSpinResultInfo_WildWolf singleSpinResult = new SingleSpinResultInfo_WildWolf();

            singleSpinResult.payLineResult.set(WildWolfResultAns.clSpinResult);
            singleSpinResult.setReelStopPos(WildWolfResultAns.lstStopPosition);
            singleSpinResult.freeSpinMulti = WildWolfResultAns.w2_multiplier;

            return singleSpinResult;
        }
    }
}
