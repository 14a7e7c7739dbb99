/*
 * Turns a GoldScatter spin answer into the queue of results the machine plays. The normal result
 * is queued first with mode Normal, and its jackpot type and prize are copied. Each free-spin
 * result follows in the packet's order with mode Freespin. makeSingleSpinResult builds every entry
 * by copying the pay-line result and the reel stop positions.
 */
using SlotFramework;
using UnityEngine;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot
{
    public class SpinResultMan_GoldScatter : SpinResultManForEachSlot<SingleSpinResultInfo_GoldScatter, Telsavex.Dar2.SlotMachine.StartSpin_Ans_GoldScatter>
    {
        public override void addResultFromSpinAnsPacket(Telsavex.Dar2.SlotMachine.StartSpin_Ans_GoldScatter spinAnsResult)
        {
            SingleSpinResultInfo_GoldScatter spinResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            spinResult.eSpinMode = SpinMode.Normal;
            spinResult.eJackpotType = spinAnsResult.normalSpinResult.eJackpotType;
            spinResult.llJackpotPrize = spinAnsResult.normalSpinResult.llJackpotPrize;
            addSingleSpinResult(spinResult);

            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
            {
                SingleSpinResultInfo_GoldScatter freeSpinResult = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
                freeSpinResult.eSpinMode = SpinMode.Freespin;

                //result가 있고 freespin balls가 10개 일때 freespin잭팟체크
                if(spinAnsResult.freeSpinResult[i].clSpinResult.lstSpecialSymbolInfo != null && spinAnsResult.freeSpinResult[i].clSpinResult.lstSpecialSymbolInfo.Count > 0 && spinAnsResult.freeSpinResult[i].clSpinResult.lstSpecialSymbolInfo[0].nCount == 10)
                {
                    freeSpinResult.eJackpotType = spinAnsResult.freeSpinResult[i].eJackpotType;
                    freeSpinResult.llJackpotPrize = spinAnsResult.freeSpinResult[i].llJackpotPrize;
                    freeSpinResult.addExtraWinMoney(spinAnsResult.freeSpinResult[i].llJackpotPrize);
                }

                addSingleSpinResult(freeSpinResult);
            }
        }

        protected SingleSpinResultInfo_GoldScatter makeSingleSpinResult(GoldScatterResult ResultAns)
		{
            SingleSpinResultInfo_GoldScatter spinResult = new SingleSpinResultInfo_GoldScatter();

            spinResult.payLineResult.set(ResultAns.clSpinResult);
            spinResult.setReelStopPos(ResultAns.lstStopPosition);

            return spinResult;
        }
    }
}
