using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    // 게임 데이터를 관리하는 클래스. 서버와 통신하며, 계산도 여기서한다.
    // 기능적 분리를 위해, Data객체로 데이터를 전달한다. public data멤버는 최소화 -> 할수 없는것이 인터페이스 여야된다는걸 의식해야됨.
    // 베이스 머신으로 부터 사용되는 객체를 받아, 연산된 결과를 반환할때도, ui부분에서 사용되는 종속변수가 아닌 data객체로 리턴한다. ui부분의 종속성을 가능한 제거.
    // 조건 : 얜 슬롯머신과 독립적으로 구동 가능해야 한다.


    public class SpinResultMan_Frankenstein : SpinResultManForEachSlot<SingleSpinResultInfo_Frankenstein, StartSpin_Ans_FrankenStein>
    {
        public override void addResultFromSpinAnsPacket(StartSpin_Ans_FrankenStein spinAnsResult)
        {
            // The normal spin goes in first, so free spins after it follow the server's order.
            SingleSpinResultInfo_Frankenstein result = this.makeSingleSpinResult(spinAnsResult.normalSpinResult);
            result.eSpinMode = SpinMode.Normal;
            result.freespinmulit = spinAnsResult.freespinMultiplier;
            this.addSingleSpinResult(result);

            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; i++)
            {
                SingleSpinResultInfo_Frankenstein resultfreeSpin = this.makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
                resultfreeSpin.eSpinMode = SpinMode.Freespin;
                // Free spins copy the response-level multiplier instead of having their own.
                resultfreeSpin.freespinmulit = spinAnsResult.freespinMultiplier;
                this.addSingleSpinResult(resultfreeSpin);
            }
        }

        /// <summary>
        /// Copies the line result, stop positions and stack info from one server result.
        /// </summary>
        protected SingleSpinResultInfo_Frankenstein makeSingleSpinResult(FrankenSteinResult ResultAns)
        {
            SingleSpinResultInfo_Frankenstein result = new SingleSpinResultInfo_Frankenstein();

            result.payLineResult.set(ResultAns.clSpinResult);
            result.setReelStopPos(ResultAns.lstStopPosition);


            result.p1stackInfo = ResultAns.stackInfo;

            return result;
        }
    }
}
