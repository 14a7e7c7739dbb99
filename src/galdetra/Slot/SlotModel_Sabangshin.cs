/*
 * The slot model for this game. It supplies the Sabangshin result manager and seeds a random
 * multiplier into every BONUS1 cell of the normal and jackpot reel strips when game info arrives.
 * When reelsData is read, it lays the current spin's server multipliers over those cells.
 * enterBonsuGameMode and isBonusGameMode both test for Jackpot mode, on the next spin and the
 * current spin respectively.
 */
using SlotFramework;
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SlotModel_Sabangshin : SlotModel
	{
		/// <summary>
		/// PopupBonusResultAction_Sabangshin reads this value as the bonus popup's total win.
		/// </summary>
		public long m_bonusgamemoney;
		public SlotModel_Sabangshin()
		{

		}
		public override SpinResultMan createResultMan()
		{
			return new SpinResultMan_Sabangshin();
		}
		public SpinResultMan_Sabangshin spinResultMan
		{
			get
			{
				return (SpinResultMan_Sabangshin)m_spinResultMan;
			}
		}

		/// <summary>
		/// Unity's integer Random.Range excludes its upper bound and so draws 0 to 4; 0 is turned
		/// into 10, which gives 1, 2, 3, 4 or 10 with equal odds.
		/// </summary>
		private int getRandomBonusMultiplier()
		{
			int nRand = Random.Range(0, 5);
			if (nRand == 0) nRand = 10;
			return nRand;
		}

		public override void setGameInfoRes(GameInfo_Res gameInfoRes)
		{
			// The random values stay on BONUS1 cells until the reelsData getter overwrites the
			// cells named in a spin's lstMultipliers.
			base.setGameInfoRes(gameInfoRes);
			ReelsData reelsDataFS = m_reelDataMan.lstReels;
			for (int i = 0; i < reelsDataFS.Count; i++)
			{
				ReelData reelData = reelsDataFS[i];
				for (int j = 0; j < reelData.Count; j++)
				{
					if (reelData[j].id == SymbolDefine.BONUS1)
					{
						reelData[j].nParam1 = getRandomBonusMultiplier();
					}
				}
			}
			reelsDataFS = m_reelDataMan.lstJackpotModeReels;
			for (int i = 0; i < reelsDataFS.Count; i++)
			{
				ReelData reelData = reelsDataFS[i];
				for (int j = 0; j < reelData.Count; j++)
				{
					if (reelData[j].id == SymbolDefine.BONUS1)
					{
						reelData[j].nParam1 = getRandomBonusMultiplier();
					}
				}
			}
		}

		public override ReelsData reelsData
		{
			get
			{
				ReelsData reelsData = base.reelsData;
				SingleSpinResultInfo_Sabangshin spinResult = spinResultMan.getCurrentSpin() as SingleSpinResultInfo_Sabangshin;
				if(spinResult != null && spinResult.lstMultipliers != null)
				{
					for (int i = 0; i < spinResult.lstMultipliers.Count; i++)
					{
						int iCol = spinResult.lstMultipliers[i].nCol;
						int iStopPos = spinResult.reelStopPos[iCol];
						// The row is the stop position plus the entry's row offset, with no
						// wrap-around: column 2 stopped at 17 with nRow 1 sets reelsData[2][18].
						int iRow = iStopPos + spinResult.lstMultipliers[i].nRow;

						reelsData[iCol][iRow].nParam1 = spinResult.lstMultipliers[i].nMultiplier;
					}
				}

				return reelsData;
			}
		}

		public override bool enterBonsuGameMode()
		{
			SingleSpinResultInfo nextSpin = spinResultMan.getNextSpin();
			// Only the next spin decides: it must be a Jackpot spin with nRespinCount above zero,
			// and SpinResultMan_Sabangshin numbers every bonus spin from 1.
			if(nextSpin != null && nextSpin.eSpinMode == SpinMode.Jackpot && nextSpin.nRespinCount > 0)
			{
				return true;
			}

			return false;
		}

		public bool isBonusGameMode()
		{
			SingleSpinResultInfo_Sabangshin spinResult = spinResultMan.getCurrentSpin();
			if(spinResult != null && spinResult.eSpinMode == SpinMode.Jackpot)
			{
				return true;
			}

			return false;
		}
	}
}
