/*
 * Turns one spin answer packet into the ordered queue of per-spin results. Each entry of
 * lstSpinResult becomes a Normal result whose nRespinCount is its index and which carries the
 * packet's bonusInfo and its own free-spin groups. Each such result is queued just before the free
 * spins attached to it, so base result i+1 comes after all of result i's free spins.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
    public class SpinResultMan_Medusa : SpinResultManForEachSlot<SingleSpinResultInfo_Medusa, StartSpin_Ans_Medusa>
    {
        public override void addResultFromSpinAnsPacket(StartSpin_Ans_Medusa spinAnsResult)
        {
            for (int i = 0; i <spinAnsResult.lstSpinResult.Count; i++)
            {
                SingleSpinResultInfo_Medusa singleSpinResultInfo = new SingleSpinResultInfo_Medusa();
                singleSpinResultInfo.payLineResult.set(spinAnsResult.lstSpinResult[i].spinResult.lstSpinResult);
                singleSpinResultInfo.setReelStopPos(spinAnsResult.lstSpinResult[i].spinResult.lstStopPositionList.lstStopPosition);
                // Every base result gets the packet's bonusInfo; free-spin results get none.
                singleSpinResultInfo.bonusInfo = spinAnsResult.bonusInfo;
                singleSpinResultInfo.eSpinMode = SpinMode.Normal;
                // The first result gets 0, and SpinCompleteAction_Medusa treats a result with a
                // count above 0 as a respin.
                singleSpinResultInfo.nRespinCount = i;

                singleSpinResultInfo.freespinlist = spinAnsResult.lstSpinResult[i].lstFreespinResult;
               
                this.addSingleSpinResult(singleSpinResultInfo);

                if (spinAnsResult.lstSpinResult[i].lstFreespinResult != null)
                {
                    for (int j = 0; j < spinAnsResult.lstSpinResult[i].lstFreespinResult.Count; j++)
                    {
                        for (int k = 0; k < spinAnsResult.lstSpinResult[i].lstFreespinResult[j].spinResult.Count; k++)
                        {
                            // Free-spin results count k from 0 inside each group j and have no
                            // freespinlist, so their getFreespinCount is 0. Example: groups of 2
                            // and 3 spins are queued with counts 0,1 and then 0,1,2.
                            SingleSpinResultInfo_Medusa fs_singleSpinResultInfo = new SingleSpinResultInfo_Medusa();
                            fs_singleSpinResultInfo.payLineResult.set(spinAnsResult.lstSpinResult[i].lstFreespinResult[j].spinResult[k].lstSpinResult);
                            fs_singleSpinResultInfo.setReelStopPos(spinAnsResult.lstSpinResult[i].lstFreespinResult[j].spinResult[k].lstStopPositionList.lstStopPosition);
                            fs_singleSpinResultInfo.eSpinMode = SpinMode.Freespin;
                            fs_singleSpinResultInfo.nRespinCount = k;
                            this.addSingleSpinResult(fs_singleSpinResultInfo);

                        }
                    }

                }
            }



        }

    }
}
