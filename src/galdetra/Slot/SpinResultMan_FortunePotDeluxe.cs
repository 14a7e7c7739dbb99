/*
 * Turns the server's spin answer into this slot's queued spin results. The normal spin is queued
 * first, then each free spin in the order received, each marked with its spin mode.
 */
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using System;


namespace galdetra.Slot
{
    /// <summary>
    /// Adds no members; it exists so the generic result manager is typed to this slot.
    /// </summary>
    public class SingleSpinResultInfo_FortunePotDeluxe : SingleSpinResultInfo
    {
        public SingleSpinResultInfo_FortunePotDeluxe():base() { }
    }


    public class SpinResultMan_FortunePotDeluxe : SpinResultManForEachSlot<SingleSpinResultInfo_FortunePotDeluxe, StartSpin_Ans_FortunePotDeluxe>
    {
        public SpinResultMan_FortunePotDeluxe() : base() { }

        override public void addResultFromSpinAnsPacket(StartSpin_Ans_FortunePotDeluxe spinAnsResult)
        {
            SingleSpinResultInfo_FortunePotDeluxe normalSpinResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            normalSpinResult.eSpinMode = SpinMode.Normal;
            addSingleSpinResult(normalSpinResult);
            // An empty free-spin list queues only the normal result.
            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
            {
                SingleSpinResultInfo_FortunePotDeluxe freeSpinResult = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
                freeSpinResult.eSpinMode = SpinMode.Freespin;
                addSingleSpinResult(freeSpinResult);
            }
        }

        protected SingleSpinResultInfo_FortunePotDeluxe makeSingleSpinResult(FortunePotDeluxeResult FortunePotResultAns)
        {
            SingleSpinResultInfo_FortunePotDeluxe singleResult = new SingleSpinResultInfo_FortunePotDeluxe();
            singleResult.payLineResult.set(FortunePotResultAns.clSpinResult);
            singleResult.setReelStopPos(FortunePotResultAns.lstStopPosition);
            // The server's raw jackpot value is cast straight to the client Jackpot.Type.
            singleResult.eJackpotType = (Telsavex.Dar2.SlotMachine.Jackpot.Type)FortunePotResultAns.eJackpotType;
            singleResult.llJackpotPrize = FortunePotResultAns.llJackpotPrize;
            return singleResult;
        }
    }


}
