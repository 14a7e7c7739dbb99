/*
 * Turns a NudgeWild spin answer into result entries. addResultFromSpinAnsPacket adds the normal
 * result first, marked Normal, then each free-spin result in list order, marked Freespin.
 * makeSingleSpinResult copies only the payline result and the stop positions into a new entry.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_NudgeWild : SingleSpinResultInfo
    {
    }

    public class SpinResultMan_NudgeWild : SpinResultManForEachSlot<SingleSpinResultInfo_NudgeWild, Telsavex.Dar2.SlotMachine.StartSpin_Ans_NudgeWild>
    {
        public override void addResultFromSpinAnsPacket(Telsavex.Dar2.SlotMachine.StartSpin_Ans_NudgeWild spinAnsResult)
        {
            SingleSpinResultInfo_NudgeWild nsr = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            nsr.eSpinMode = SpinMode.Normal;
            addSingleSpinResult(nsr);

            // E.g. a packet with three free-spin results adds four entries, the normal one and
            // then three free ones; an empty list adds only the normal one.
            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
            {
                SingleSpinResultInfo_NudgeWild fsr = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
                fsr.eSpinMode = SpinMode.Freespin;
                addSingleSpinResult(fsr);
            }

        }

        protected SingleSpinResultInfo_NudgeWild makeSingleSpinResult(Telsavex.Dar2.SlotMachine.NudgeWildResult ResultAns)
        {
            SingleSpinResultInfo_NudgeWild spinResult = new SingleSpinResultInfo_NudgeWild();

            spinResult.payLineResult.set(ResultAns.clSpinResult);
            spinResult.setReelStopPos(ResultAns.lstStopPosition);
    
            return spinResult;
        }

    }
}
