/*
 * Turns a spin answer packet into queued single spin results. Normal results are numbered by
 * position, so the first has respin count 0 and each following one counts as a respin. Free-spin
 * results follow and are numbered again from 0 within each free-spin group. The respin check, the
 * result clearing and the expectation logic read these counts to tell a fresh spin from a respin.
 */
namespace galdetra.Slot
{
    using Telsavex.Dar2.SlotMachine;
    using SlotFramework;

    //---------------------------------------------------------------
    // class - SingleSpinResultInfo_TundraWolf
    //---------------------------------------------------------------
    public class SingleSpinResultInfo_TundraWolf : SingleSpinResultInfo
    {
    }

    //---------------------------------------------------------------
    // class - SpinResultMan_TundraWolf
    //---------------------------------------------------------------
    public class SpinResultMan_TundraWolf : SpinResultManForEachSlot<SingleSpinResultInfo_TundraWolf, StartSpin_Ans_TundraWolf>
    {
        //-----------------------------------------------------------
        public override void addResultFromSpinAnsPacket(StartSpin_Ans_TundraWolf spinAnsResult)
        {
            for (int i = 0; i < spinAnsResult.normalSpinResult.spinResult.Count; i++)
            {
                SingleSpinResultInfo_TundraWolf info = new SingleSpinResultInfo_TundraWolf();
                info.payLineResult.set(spinAnsResult.normalSpinResult.spinResult[i].lstSpinResult);
                info.setReelStopPos(spinAnsResult.normalSpinResult.spinResult[i].lstStopPositionList.lstStopPosition);
                info.eSpinMode = SpinMode.Normal;
                // Example: three normal results get counts 0, 1 and 2; free-spin groups of sizes 2
                // and 3 then get 0, 1, 0, 1, 2.
                info.nRespinCount = i;
                this.addSingleSpinResult(info);

                // The free-spin results are queued once, after the last normal result.
                if (spinAnsResult.freespinResult != null && i == spinAnsResult.normalSpinResult.spinResult.Count - 1)
                {
                    for (int fs = 0; fs < spinAnsResult.freespinResult.Count; fs++)
                    {
                        for (int j = 0; j < spinAnsResult.freespinResult[fs].spinResult.Count; j++)
                        {
                            SingleSpinResultInfo_TundraWolf fsInfo = new SingleSpinResultInfo_TundraWolf();
                            fsInfo.payLineResult.set(spinAnsResult.freespinResult[fs].spinResult[j].lstSpinResult);
                            fsInfo.setReelStopPos(spinAnsResult.freespinResult[fs].spinResult[j].lstStopPositionList.lstStopPosition);
                            fsInfo.eSpinMode = SpinMode.Freespin;
                            fsInfo.nRespinCount = j;
                            this.addSingleSpinResult(fsInfo);
                        }
                    }
                }
            }
        }
    }
}
