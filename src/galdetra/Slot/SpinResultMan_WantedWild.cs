/*
 * Turns a spin answer packet into an ordered series of per-spin results for this game. For each
 * entry in the answer it adds a normal-mode result with its paylines and stop positions. If the
 * entry carries free-spin groups, every spin of every group is then added right after it as a
 * free-spin-mode result.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_WantedWild : SingleSpinResultInfo
    {
        public SingleSpinResultInfo_WantedWild()
        {

        }
    }

    public class SpinResultMan_WantedWild : SpinResultManForEachSlot<SingleSpinResultInfo_WantedWild, Telsavex.Dar2.SlotMachine.StartSpin_Ans_WantedWild>
    {
        public SpinResultMan_WantedWild()
        {

        }

        #region abstract functions implementation

        public override void addResultFromSpinAnsPacket(Telsavex.Dar2.SlotMachine.StartSpin_Ans_WantedWild spinAnsResult)
        {
            for(int i = 0; i < spinAnsResult.lstSpinResult.Count; i++)
            {
                // 일반 spin result 

                SingleSpinResultInfo_WantedWild rs = new SingleSpinResultInfo_WantedWild();

                // for spin result
                rs.payLineResult.set(spinAnsResult.lstSpinResult[i].spinResult.lstSpinResult);
                rs.setReelStopPos(spinAnsResult.lstSpinResult[i].spinResult.lstStopPositionList.lstStopPosition);
                rs.eSpinMode = SpinMode.Normal;

                // The respin count is the entry's index in the answer: the first entry gets 0, and
                // the entry at index 2 gets 2.
                rs.nRespinCount = i;

                this.addSingleSpinResult(rs);

                // 해당 spin에 이어지는 FreeSpin 결과
                if (spinAnsResult.lstSpinResult[i].lstFreespinResult != null)
                {
                    for (int ii = 0; ii < spinAnsResult.lstSpinResult[i].lstFreespinResult.Count; ii++)
                    {
                        for (int j = 0; j < spinAnsResult.lstSpinResult[i].lstFreespinResult[ii].spinResult.Count; j++)
                        {
                            SingleSpinResultInfo_WantedWild freespinResult = new SingleSpinResultInfo_WantedWild();

                            // for spin result
                            freespinResult.payLineResult.set(spinAnsResult.lstSpinResult[i].lstFreespinResult[ii].spinResult[j].lstSpinResult);
                            freespinResult.setReelStopPos(spinAnsResult.lstSpinResult[i].lstFreespinResult[ii].spinResult[j].lstStopPositionList.lstStopPosition);
                            freespinResult.eSpinMode = SpinMode.Freespin;
                            // For free spins the count restarts at 0 in each group, taken from the
                            // inner index j.
                            freespinResult.nRespinCount = j;
                            this.addSingleSpinResult(freespinResult);

                        }
                    }
                }
            }
        }

        #endregion // #### base override functions #### 끝 ####
    }
}
