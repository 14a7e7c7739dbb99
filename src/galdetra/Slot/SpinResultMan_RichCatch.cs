/*
 * Turns each RichCatch spin answer into a queue of single spin results and tracks the extra spin
 * counter across them. An answer is queued as the normal spin first, then its free spins, then its
 * boom catch spins, which are marked as Jackpot mode and numbered from 1. addSingleSpinResult
 * stamps each entry with its remaining and acquired extra spin counts as it is appended.
 */
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using galdetra.LanleRex;
namespace galdetra.Slot
{
	public class SingleSpinResultInfo_RichCatch : SingleSpinResultInfo
	{
		/// <summary>
		/// The multiplier and jackpot cells that SlotModel_RichCatch.reelsData writes into the reel
		/// strips.
		/// </summary>
		public List<_RichCatchMultiplierInfo> lstMultipliers;
		public bool isBoomrich;
		public int	FreeSpinCnt;
		public int WildCnt;
		public int FreeSpinType;
	}
	public class SpinResultMan_RichCatch : SpinResultManForEachSlot<SingleSpinResultInfo_RichCatch, StartSpin_Ans_RichCatch>
	{
		public override void addResultFromSpinAnsPacket(StartSpin_Ans_RichCatch spinAnsResult)
		{
			
			bool isFreeSpin = (spinAnsResult.freeSpinResult.Count > 0);

			SingleSpinResultInfo_RichCatch info = makeSingleSpinResult(spinAnsResult.normalSpinResult);
			info.eSpinMode = SpinMode.Normal;
			info.isBoomrich = spinAnsResult.boomCatchPicked;
			info.FreeSpinCnt = spinAnsResult.freespinModeSpinCountPicked;
			info.WildCnt = spinAnsResult.wildAddedCount;
			info.FreeSpinType = spinAnsResult.freespinReelType;
			// Only the normal spin carries these flags, and SlotModel_RichCatch reads them from
			// it.
			info.llJackpotPrize = spinAnsResult.grandJackpotWinningPrize;

			addSingleSpinResult(info);
			for (int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
			{
				SingleSpinResultInfo_RichCatch sinfo = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
				sinfo.eSpinMode = SpinMode.Freespin;
				addSingleSpinResult(sinfo);
			}
			// Once free spin results are queued, the counter is set to 3, so the boom catch spins
			// start counting from 3.
			if (isFreeSpin)
			{
				m_nExtraSpinRemainCount = 3;
			}
			for (int i = 0; i < spinAnsResult.boomCatchModeSpinResult.Count; ++i)
			{
				SingleSpinResultInfo_RichCatch sinfo = makeSingleSpinResult(spinAnsResult.boomCatchModeSpinResult[i]);
				sinfo.eSpinMode = SpinMode.Jackpot;
				sinfo.nRespinCount = i+1;
				addSingleSpinResult(sinfo);
			}
		}
		protected SingleSpinResultInfo_RichCatch makeSingleSpinResult(RichCatchResult resultAns)
		{
			SingleSpinResultInfo_RichCatch info = new SingleSpinResultInfo_RichCatch();
			info.payLineResult.set(resultAns.clSpinResult);
			info.setReelStopPos(resultAns.lstStopPosition);
			// This is a direct cast, so lstMultiplierCellInfo must be a
			// List<_RichCatchMultiplierInfo>, or an InvalidCastException is thrown.
			info.lstMultipliers = (List<_RichCatchMultiplierInfo>)resultAns.lstMultiplierCellInfo;			

			return info;
		}

		protected override void addSingleSpinResult(SingleSpinResultInfo singleSpinResultInfo)
		{
			
			SingleSpinResultInfo_RichCatch singInfo = singleSpinResultInfo as SingleSpinResultInfo_RichCatch;
			// freespin count
			if (m_nExtraSpinRemainCount > 0)
			{
				// Each appended spin uses one remaining extra spin, and the counter never drops
				// below zero.
				m_nExtraSpinRemainCount--; 
			}
			
			int nFSCount = singleSpinResultInfo.getFreespinCount();
			int nBonusCount = 0;
			// A Normal spin with free spins acquires that many; without them, multiplier cells
			// decide the count, as in Jackpot mode.
			if (singInfo.eSpinMode == SpinMode.Normal)
			{
				if (nFSCount > 0)
				{
					nBonusCount = nFSCount;
				}
				else if (singInfo.lstMultipliers.Count > 0)
				{
					// A spin with multiplier cells tops the counter back up to 3: with 1 left
					// after the decrement, it acquires 2 and the counter ends at 3.
					nBonusCount = 3 - m_nExtraSpinRemainCount;
				}
			}
			else if (singInfo.eSpinMode == SpinMode.Jackpot)
			{
				if (singInfo.lstMultipliers.Count > 0)
				{
					nBonusCount = 3 - m_nExtraSpinRemainCount;
				}
			}
			else
			{		
				// Free spins add their own free spin count.
				nBonusCount = singleSpinResultInfo.getFreespinCount();
			}
			
			// The stored remaining count is taken before this spin's acquisitions are added.
			singleSpinResultInfo.nExtraSpinRemainCount = m_nExtraSpinRemainCount;
			singleSpinResultInfo.nExtraSpinAcquireCount = nBonusCount;
			m_lstResult.Add(singleSpinResultInfo);
			m_nExtraSpinRemainCount += nBonusCount;
		}
		public override void removeLastFreeSpinResult()
		{
			base.removeLastFreeSpinResult();

			// If the next spin is in Jackpot mode, the current spin is shown as acquiring the full
			// 3 spins.
			SingleSpinResultInfo spinResult = getNextSpin();
			if (spinResult != null && spinResult.eSpinMode == SpinMode.Jackpot)
			{
				SingleSpinResultInfo_RichCatch singInfo = (SingleSpinResultInfo_RichCatch)getCurrentSpin();
				singInfo.nExtraSpinAcquireCount = 3;
			}
		}
		public override bool isSpinFinalWinAddSpin(SingleSpinResultInfo spin)
		{
			// Jackpot mode spins never count as a final-win add spin; other modes follow the base
			// rule.
			if(spin.eSpinMode == SpinMode.Jackpot)
			{
				return false;
			}
			else
			{
				return base.isSpinFinalWinAddSpin(spin);
			}
		}
	}
}
