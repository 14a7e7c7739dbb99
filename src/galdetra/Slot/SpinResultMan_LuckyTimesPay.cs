/*
 * Turns a LuckyTimesPay spin answer into queued results. The normal spin goes in first, then each
 * free spin in list order, each tagged with its spin mode. With three free spins, four results are
 * queued; with none, only the normal one.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    // 각 슬롯의 결과 정보 저장용.
    public class SingleSpinResultInfo_LuckyTimesPay : SingleSpinResultInfo
    {

    }

    public class SpinResultMan_LuckyTimesPay : SpinResultManForEachSlot<SingleSpinResultInfo_LuckyTimesPay, StartSpin_Ans_LuckyTimesPay>
    {
        public override void addResultFromSpinAnsPacket(StartSpin_Ans_LuckyTimesPay spinAnsResult)
        {
            SingleSpinResultInfo_LuckyTimesPay spin;


            spin = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            spin.eSpinMode = SpinMode.Normal;
            addSingleSpinResult(spin);


            for (int i = 0; i < spinAnsResult.freespinResult.Count; i++)
            {
                spin = makeSingleSpinResult(spinAnsResult.freespinResult[i]);
                spin.eSpinMode = SpinMode.Freespin;
                addSingleSpinResult(spin);
            }
        }

        protected SingleSpinResultInfo_LuckyTimesPay makeSingleSpinResult(LuckyTimesPayResult ResultAns)
        {
            var spin = new SingleSpinResultInfo_LuckyTimesPay();

            // Only the first entry of lstSpinResult feeds the pay-line result, so the list needs
            // at least one entry. Stop positions and the jackpot type and prize are copied
            // alongside.
            spin.payLineResult.set(ResultAns.lstSpinResult[0]);
            spin.setReelStopPos(ResultAns.lstStopPosition);

            //잭팟 금액
            spin.eJackpotType = ResultAns.eJackpotType;
            spin.llJackpotPrize = ResultAns.llJackpotPrize;

            return spin;
        }
    }
}
