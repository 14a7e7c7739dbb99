/*
 * Flattens a Surfer spin answer into the ordered result queue. Each entry of lstSpinResult becomes
 * a Normal result numbered by its index, queued right before any free spins it triggered. Each
 * respin step inside a free spin becomes a Freespin result numbered from 0 within that free spin.
 * ClearResultAction_Surfer and FSModeEnterExitAction_Surfer rely on these numbers.
 */
using SlotFramework;
using SlotMachine = galdetra.Slot.SlotMachine;

namespace galdetra.Slot
{
	/// <summary>
	/// Adds no members; it is the result type this manager creates.
	/// </summary>
	public class SingleSpinResultInfo_Surfer : SingleSpinResultInfo
	{
		public SingleSpinResultInfo_Surfer ()
		{
		}
	}

    public class SpinResultMan_Surfer : SpinResultManForEachSlot<SingleSpinResultInfo_Surfer, Telsavex.Dar2.SlotMachine.StartSpin_Ans_Surfer>
    {
        public SpinResultMan_Surfer() { }
        
        public override void addResultFromSpinAnsPacket(Telsavex.Dar2.SlotMachine.StartSpin_Ans_Surfer spinAnsResult)
        {
            // For example, two normal steps where step 0 triggers free spins of 1 and 3 steps
            // queue, in order: Normal 0, Freespin 0, Freespin 0, Freespin 1, Freespin 2, Normal 1.
            for (int nRespint = 0; nRespint < spinAnsResult.lstSpinResult.Count; ++nRespint)
            {
                SingleSpinResultInfo_Surfer resultInfo = new SingleSpinResultInfo_Surfer();

                resultInfo.payLineResult.set(spinAnsResult.lstSpinResult[nRespint].spinResult.lstSpinResult);
                resultInfo.setReelStopPos(spinAnsResult.lstSpinResult[nRespint].spinResult.lstStopPositionList.lstStopPosition);

                resultInfo.eSpinMode = SpinMode.Normal;
                resultInfo.nRespinCount = nRespint;
                
                base.addSingleSpinResult(resultInfo);

                // A null list means the step triggered no free spins; an empty one adds nothing
                // either.
                if (spinAnsResult.lstSpinResult[nRespint].lstFreespinResult != null)
                {
                    for (int nFreeSpin = 0; nFreeSpin < spinAnsResult.lstSpinResult[nRespint].lstFreespinResult.Count; ++nFreeSpin)
                    {
                        // Here spinResult is a list of respin steps within one free spin, unlike
                        // the single spinResult of a normal step.
                        for (int nFreeSpinRespin = 0; nFreeSpinRespin < spinAnsResult.lstSpinResult[nRespint].lstFreespinResult[nFreeSpin].spinResult.Count; ++nFreeSpinRespin)
                        {
                            SingleSpinResultInfo_Surfer resultFSInfo = new SingleSpinResultInfo_Surfer();

                            resultFSInfo.payLineResult.set(spinAnsResult.lstSpinResult[nRespint].lstFreespinResult[nFreeSpin].spinResult[nFreeSpinRespin].lstSpinResult);
                            resultFSInfo.setReelStopPos(spinAnsResult.lstSpinResult[nRespint].lstFreespinResult[nFreeSpin].spinResult[nFreeSpinRespin].lstStopPositionList.lstStopPosition);

                            resultFSInfo.eSpinMode = SpinMode.Freespin;
                            resultFSInfo.nRespinCount = nFreeSpinRespin;

                            base.addSingleSpinResult(resultFSInfo);
                        }
                    }
                }
            }
        }
    }
}
