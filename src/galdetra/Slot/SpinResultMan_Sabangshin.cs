/*
 * Turns one spin answer into a queue of single spin results: the normal spin first, then each free
 * spin, then each bonus (Jackpot) spin. The bonus spins' wins are added to the normal spin as
 * extra win money. addSingleSpinResult keeps a running count of remaining extra spins in
 * m_nExtraSpinRemainCount and stamps each result with its remaining and acquired counts, so
 * results must be added in play order.
 */
using SlotFramework;
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SpinResultMan_Sabangshin : SpinResultManForEachSlot<SingleSpinResultInfo_Sabangshin, StartSpin_Ans_SabangShin>
	{
		public SpinResultMan_Sabangshin()
		{

		}
		public override void addResultFromSpinAnsPacket(StartSpin_Ans_SabangShin spinAnsResult)
		{
			bool bHasFreeSpins = spinAnsResult.freeSpinResult.Count > 0;
			SingleSpinResultInfo_Sabangshin mainSpin = makeSingleSpinResult(spinAnsResult.normalSpinResult);
			mainSpin.eSpinMode = SpinMode.Normal;
			addSingleSpinResult(mainSpin);
			for (int i = 0; i < spinAnsResult.freeSpinResult.Count; i++)
			{
				SingleSpinResultInfo_Sabangshin freeSpin = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
				freeSpin.eSpinMode = SpinMode.Freespin;
				addSingleSpinResult(freeSpin);
			}

			if(bHasFreeSpins)
			{
				// The count is set after the free spins are added, so any bonus spins that follow
				// start from three remaining.
				m_nExtraSpinRemainCount = 3;
			}

			long llExtraWinMoney = 0;
			if (spinAnsResult.bonusModeSpinResult.Count > 0)
			{
				for (int i = 0; i < spinAnsResult.bonusModeSpinResult.Count; i++)
				{
					SingleSpinResultInfo_Sabangshin bonusSpin = makeSingleSpinResult(spinAnsResult.bonusModeSpinResult[i]);
					bonusSpin.eSpinMode = SpinMode.Jackpot;
					// Bonus spins are numbered from 1, so each has an nRespinCount above zero,
					// which enterBonsuGameMode depends on.
					bonusSpin.nRespinCount = i + 1;
					addSingleSpinResult(bonusSpin);
					llExtraWinMoney += bonusSpin.llTotalWinMoney;
				}
			}
			// This is called even when there are no bonus spins, in which case it adds 0.
			mainSpin.addExtraWinMoney(llExtraWinMoney);
		}

		protected SingleSpinResultInfo_Sabangshin makeSingleSpinResult(SabangShinResult resultAns)
		{
			SingleSpinResultInfo_Sabangshin spinResult = new SingleSpinResultInfo_Sabangshin();
            spinResult.payLineResult.set(resultAns.clSpinResult);
            spinResult.setReelStopPos(resultAns.lstStopPosition);
			spinResult.lstMultipliers = resultAns.lstMultiplierCellInfo;

			return spinResult;
		}

		protected override void addSingleSpinResult(SingleSpinResultInfo singleSpinResultInfo)
		{
			SingleSpinResultInfo_Sabangshin specialSpinResultInfo = singleSpinResultInfo as SingleSpinResultInfo_Sabangshin;
			// Each added result uses up one remaining spin before its own gain is worked out.
			if (m_nExtraSpinRemainCount > 0) m_nExtraSpinRemainCount--;

			int nFreeSpinCount = singleSpinResultInfo.getFreespinCount();
			int nAcquireCount = 0;
			// Normal and Jackpot results read lstMultipliers.Count directly, so they need a
			// non-null list.
			if(specialSpinResultInfo.eSpinMode == SpinMode.Normal)
			{
				if (nFreeSpinCount > 0)
				{
					nAcquireCount = nFreeSpinCount;
				}
				else if(specialSpinResultInfo.lstMultipliers.Count > 0)
				{
					// A multiplier hit refills the count to three: with 1 left on entry, the count
					// drops to 0, the result acquires 3, and 3 remain afterwards.
					nAcquireCount = 3 - m_nExtraSpinRemainCount;
				}
			}
			else if(specialSpinResultInfo.eSpinMode == SpinMode.Jackpot)
			{
				if (specialSpinResultInfo.lstMultipliers.Count > 0)
				{
					nAcquireCount = 3 - m_nExtraSpinRemainCount;
				}
			}
			else
			{
				// A free spin acquires whatever count its own result reports.
				nAcquireCount = singleSpinResultInfo.getFreespinCount();
			}
            
			// The stored remaining count is taken after this spin's use but before its gain, so a
			// Jackpot spin without multipliers only lowers the count, for example from 3 to 2.
			singleSpinResultInfo.nExtraSpinRemainCount = m_nExtraSpinRemainCount;
			singleSpinResultInfo.nExtraSpinAcquireCount = nAcquireCount;

			m_lstResult.Add(singleSpinResultInfo);
			m_nExtraSpinRemainCount += nAcquireCount;
		}

		public override void removeLastFreeSpinResult()
		{
			base.removeLastFreeSpinResult();
			SingleSpinResultInfo spin = getNextSpin();
			if(spin != null && spin.eSpinMode == SpinMode.Jackpot)
			{
				SingleSpinResultInfo_Sabangshin spins = getCurrentSpin();
				// When the next spin is a Jackpot spin, the current spin is marked as acquiring
				// three spins.
				spins.nExtraSpinAcquireCount = 3;
			}
		}

        public override bool isSpinFinalWinAddSpin( SingleSpinResultInfo spin )
        {
			// Jackpot spins never count as a final-win add spin.
			if ( spin.eSpinMode == SpinMode.Jackpot )
			{
				return false;
			}

            return base.isSpinFinalWinAddSpin( spin );
        }
	}
}
