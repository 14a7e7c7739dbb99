/*
 * Turns a MagicLamp spin answer packet into SingleSpinResultInfo_MagicLamp steps and hands each to
 * addSingleSpinResult in play order. Normal spin results come first, then every free-spin round's
 * results. Each step carries its payline result, stop positions and spin mode.
 */
using Telsavex.Dar2.SlotMachine;
using LitJson;
namespace galdetra.Slot
{
	public class SingleSpinResultInfo_MagicLamp : SingleSpinResultInfo
	{
		public SingleSpinResultInfo_MagicLamp() : base()
		{
		}
	}

    /// <summary>
    /// 스핀 결과 데이터 관리
    /// 복잡한 스핀 결과 데이터를 처리하기 쉽도록 데이터 포맷을 변경해준다.
    /// </summary>
    public class SpinResultMan_MagicLamp : SpinResultManForEachSlot<SingleSpinResultInfo_MagicLamp, StartSpin_Ans_MagicLamp>
    {
        public SpinResultMan_MagicLamp() : base()
        {
        }

        public override void addResultFromSpinAnsPacket(StartSpin_Ans_MagicLamp spinAnsResult)
        {
            // nRespinCount is the index inside its own group. Two normal results and free-spin
            // rounds of three and two give counts 0, 1, 0, 1, 2, 0, 1.
            for (int i = 0; i < spinAnsResult.normalSpinResult.spinResult.Count; i++)
            {
                SingleSpinResultInfo_MagicLamp singleResult = new SingleSpinResultInfo_MagicLamp();
                singleResult.payLineResult.set(spinAnsResult.normalSpinResult.spinResult[i].lstSpinResult);
                singleResult.setReelStopPos(spinAnsResult.normalSpinResult.spinResult[i].lstStopPositionList.lstStopPosition);
                // Jackpot type and prize are not filled in here, so each step keeps the defaults
                // from SingleSpinResultInfo.
                singleResult.eSpinMode = SpinMode.Normal;
                singleResult.nRespinCount = i;

                addSingleSpinResult(singleResult);
            }

            // When freespinResult is null, only the normal steps are added.
            if (spinAnsResult.freespinResult != null)
            {
                for (int i = 0; i < spinAnsResult.freespinResult.Count; i++)
                {
                    for (int j = 0; j < spinAnsResult.freespinResult[i].spinResult.Count; j++)
                    {
                        SingleSpinResultInfo_MagicLamp singleResult = new SingleSpinResultInfo_MagicLamp();
                        singleResult.payLineResult.set(spinAnsResult.freespinResult[i].spinResult[j].lstSpinResult);
                        singleResult.setReelStopPos(spinAnsResult.freespinResult[i].spinResult[j].lstStopPositionList.lstStopPosition);
                        singleResult.eSpinMode = SpinMode.Freespin;
                        singleResult.nRespinCount = j;
                        addSingleSpinResult(singleResult);
                    }
                }
            }
        }

        protected SingleSpinResultInfo_MagicLamp makeSingleSpinResult(MagicLampSpinResult MagicLampResultAns)
        {
            SingleSpinResultInfo_MagicLamp singleResult = new SingleSpinResultInfo_MagicLamp();

            return singleResult;
        }
    }
}
