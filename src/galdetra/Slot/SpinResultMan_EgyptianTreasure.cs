/*
 * Turns a spin answer packet into queued spin results: the normal spin first, then each free spin
 * in packet order. makeSingleSpinResult copies pay lines, stop positions and treasure fields into
 * a result object. addResultFromSpinAnsPacket then sets the spin mode and updates the jackpot-mode
 * money tally.
 */
using System;
using UnityEngine;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SpinResultMan_EgyptianTreasure : SpinResultManForEachSlot<SingleSpinResultInfo_EgyptianTreasure, StartSpin_Ans_EgyptianTreasure>
	{
		public SpinResultMan_EgyptianTreasure()
		{
		}

		public override void addResultFromSpinAnsPacket(StartSpin_Ans_EgyptianTreasure spinAnsResult)
		{
			SingleSpinResultInfo_EgyptianTreasure spinResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);

			if (spinResult.bIsTreasureTime)
			{
				spinResult.eSpinMode = SpinMode.Jackpot;

				// Only a LEVIATHAN treasure adds its reward to the jackpot-mode money. Other
				// treasure kinds still enter jackpot mode but add 0.
				if (spinAnsResult.normalSpinResult.eTreasureKind == EgyptianTreasureKind.Type.LEVIATHAN)
				{
					addJackpotSpinModeMoney(m_llFinalAddMoney, spinAnsResult.normalSpinResult.llTreasureReward);
				}
				else
				{
					addJackpotSpinModeMoney(m_llFinalAddMoney, 0);
				}
			}
			else {
				// A spin without treasure time resets the jackpot-mode state before the result is
				// added.
				spinResult.eSpinMode = SpinMode.Normal;

				resetJackpotSpinMode();
			}

			addSingleSpinResult(spinResult);

			for (int i = 0; i < spinAnsResult.freeSpinResult.Count; i++)
			{

				SingleSpinResultInfo_EgyptianTreasure freeSpinResult = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
				// Each free spin is tagged Freespin here, even if its treasure flag set it to
				// Jackpot in makeSingleSpinResult.
				freeSpinResult.eSpinMode = SpinMode.Freespin;
				addSingleSpinResult(freeSpinResult);
			}
		}

		protected SingleSpinResultInfo_EgyptianTreasure makeSingleSpinResult(EgyptianTreasureResult slotResultAns)
		{
			SingleSpinResultInfo_EgyptianTreasure retSpinInfo = new SingleSpinResultInfo_EgyptianTreasure();
			retSpinInfo.payLineResult.set(slotResultAns.clSpinResult);
			retSpinInfo.setReelStopPos(slotResultAns.lstStopPosition);
			retSpinInfo.nCurTreasureCount = slotResultAns.nCurTreasureCount;
            retSpinInfo.bIsTreasureTime = slotResultAns.bIsTreasureTime;
            retSpinInfo.eTreasureKind = slotResultAns.eTreasureKind;
            retSpinInfo.llTreasureReward = slotResultAns.llTreasureReward;

            if (slotResultAns.eTreasureKind == EgyptianTreasureKind.Type.LEVIATHAN)
            {
                // The treasure reward doubles as the jackpot prize only for LEVIATHAN; other kinds
                // leave the prize at its default.
                retSpinInfo.llJackpotPrize = slotResultAns.llTreasureReward;
            }

            if (slotResultAns.bIsTreasureTime)
			{
				retSpinInfo.eSpinMode = SpinMode.Jackpot;
			}

			return retSpinInfo;
		}

	}
}
