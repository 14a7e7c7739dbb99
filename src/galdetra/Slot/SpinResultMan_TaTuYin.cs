/*
 * Turns a spin answer packet into stored results: the normal spin first, then one free spin result
 * per entry, each carrying its pay lines, reel stop positions and wild multipliers. The packet's
 * gold cell list, when present, is attached to every result as the same list.
 */
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_GoldenBuffalo : SingleSpinResultInfo
    {
        public List<GoldPos> m_AbsoluteGoldCellInfo;
        public List<GoldWildMul> m_WildMultiplier;
    }

    public class SpinResultMan_GoldenBuffalo : SpinResultManForEachSlot<SingleSpinResultInfo_GoldenBuffalo, StartSpin_Ans_GoldenBuffalo>
    {
        public override void addResultFromSpinAnsPacket(StartSpin_Ans_GoldenBuffalo spinAnsResult)
        {
            // normal spin
            var result = makeSingleSpinResult(spinAnsResult.normalSpinResult);
            if (spinAnsResult.lstAbsoluteGoldCellInfo != null)
            { 
                result.m_AbsoluteGoldCellInfo = spinAnsResult.lstAbsoluteGoldCellInfo;
            }
            addSingleSpinResult(result);

            // free spin
            for (int i = 0; i < spinAnsResult.freeSpinResult.Count; i++)
            {
				var freespinResult = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
                freespinResult.eSpinMode = SpinMode.Freespin;
                if (spinAnsResult.lstAbsoluteGoldCellInfo != null)
                { 
                    freespinResult.m_AbsoluteGoldCellInfo = spinAnsResult.lstAbsoluteGoldCellInfo;
                }

                addSingleSpinResult(freespinResult);
            }
        }

        /// <summary>
        /// Fills pay lines and stop positions through the base result's setters and keeps the
        /// packet's wild multiplier list by reference.
        /// </summary>
        protected SingleSpinResultInfo_GoldenBuffalo makeSingleSpinResult(GoldenBuffaloResult slotResultAns)
        {
            var result = new SingleSpinResultInfo_GoldenBuffalo();
            result.payLineResult.set(slotResultAns.clSpinResult);
            result.setReelStopPos(slotResultAns.lstStopPosition);
			result.m_WildMultiplier = slotResultAns.lstWildMultiplier;

            return result;
        }

        public override bool isSpinFinalWinAddSpin(SingleSpinResultInfo spin)
        {
            if (spin.eSpinMode == SpinMode.Normal)
            {
                // True only for a normal spin that is the last stored result, for example from a
                // packet with no free spin results; free spins always give false.
                return m_lstResult[m_lstResult.Count - 1] == spin;
            }
           
            return false;
        }
    }

}
