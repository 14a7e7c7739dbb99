using System.Net.Json;
using galdetra;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_Slot100 : SingleSpinResultInfo
    {
        public SingleSpinResultInfo_Slot100() : base()
        {
        }
    }

    public class SpinResultMan_Slot100 : SpinResultManForEachSlot<SingleSpinResultInfo_Slot100, StartSpin_Ans_Slot100>
    {
        public SpinResultMan_Slot100() : base()
        {

        }

        /// <summary>
        /// All free-spin results are queued once, right after the last normal spin. nRespinCount is
        /// each result's index inside its group, so index 0 means a fresh spin and any later index
        /// means a respin.
        /// </summary>
        public override void addResultFromSpinAnsPacket(StartSpin_Ans_Slot100 spinAnsResult)
        {                 
            for(int j = 0; j < spinAnsResult.normalSpinResult.spinResult.Count; j++)
            { 
                SingleSpinResultInfo_Slot100 normalSpin = new SingleSpinResultInfo_Slot100();
                normalSpin.payLineResult.set(spinAnsResult.normalSpinResult.spinResult[j].lstSpinResult);
                normalSpin.setReelStopPos(spinAnsResult.normalSpinResult.spinResult[j].lstStopPositionList.lstStopPosition);
                normalSpin.eSpinMode = SpinMode.Normal;
				normalSpin.nRespinCount = j;
                addSingleSpinResult(normalSpin);
				
                // When several normal spins arrive, the free-spin results are added only once,
                // after the last of them.
                if(spinAnsResult.freespinResult != null && j == spinAnsResult.normalSpinResult.spinResult.Count - 1)
				{
                    for (int i = 0; i < spinAnsResult.freespinResult.Count; i++)
                    {
						for (int k = 0; k < spinAnsResult.freespinResult[i].spinResult.Count; k++)
                        {
							SingleSpinResultInfo_Slot100 resultInfo = new SingleSpinResultInfo_Slot100();
							resultInfo.payLineResult.set(spinAnsResult.freespinResult[i].spinResult[k].lstSpinResult);
							resultInfo.setReelStopPos(spinAnsResult.freespinResult[i].spinResult[k].lstStopPositionList.lstStopPosition);
							resultInfo.eSpinMode = SpinMode.Freespin;
							resultInfo.nRespinCount = k;
							addSingleSpinResult(resultInfo);
                        }
                    }
                }
            }
        }
    }
}
