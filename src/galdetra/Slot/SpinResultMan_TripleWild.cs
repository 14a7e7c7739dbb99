/*
 * Turns a TripleWild spin answer into result entries. addResultFromSpinAnsPacket builds one
 * normal-mode result from normalSpinResult and adds it. makeSingleSpinResult copies the first
 * payline result, the stop positions, and the jackpot type and prize.
 * SingleSpinResultInfo_TripleWild adds nothing to its base.
 */
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
    public class SingleSpinResultInfo_TripleWild : SingleSpinResultInfo
    {

    }

    public class SpinResultMan_TripleWild : SpinResultManForEachSlot<SingleSpinResultInfo_TripleWild, StartSpin_Ans_TripleWild>
    {
        public override void addResultFromSpinAnsPacket(StartSpin_Ans_TripleWild spinAnsResult)
        {

            SingleSpinResultInfo_TripleWild _oResult = null;


            _oResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            _oResult.eSpinMode = SpinMode.Normal;
            addSingleSpinResult(_oResult);


        }

        protected SingleSpinResultInfo_TripleWild makeSingleSpinResult(TripleWildResult ResultAns)
        {
            SingleSpinResultInfo_TripleWild result = new SingleSpinResultInfo_TripleWild();
            // Only the first lstSpinResult entry is used.
            result.payLineResult.set(ResultAns.lstSpinResult[0]);

            // All stop positions are kept; SpinAction_TripleWild reads six of them, three per
            // machine.
            result.setReelStopPos(ResultAns.lstStopPosition);

            result.eJackpotType = ResultAns.eJackpotType;
            result.llJackpotPrize = ResultAns.llJackpotPrize;

            return result;
        }

    }//SpinResultMan
}
