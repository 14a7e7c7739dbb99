/*
 * Holds RichCatch game state and creates the RichCatch result and reel data managers. When game
 * info arrives, it gives each bonus symbol on the reel strips a random multiplier and sizes the
 * jackpot lock list, which SetJackPotLock then fills for the current bet. The reelsData getter
 * writes the current spin's multiplier and jackpot cells into the strips and caches the normal
 * spin's flags. getReelsData uses the cached free-spin reel type to pick a strip set, and bonus
 * mode is detected from the current or next spin being in Jackpot mode.
 */
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using galdetra.LanleRex;
namespace galdetra.Slot
{
	public class SlotModel_RichCatch : SlotModel
	{
		public bool m_isbounsgame;
		public long m_bonusgamemoney;
		public bool isBoomrich;
		public int freespincnt;
		public int wildcnt;
		public int freespinreeltype;
		public long jackpotPrize;

		private List<bool> istJackpotLock = new List<bool>();

		public override SpinResultMan createResultMan()
		{
			return new SpinResultMan_RichCatch();
		}
		public override ReelDataMan createReelDataMan()
		{
			return new ReelDataMan_RichCatch();
		}
		/// <summary>
		/// These casts rely on the create methods above having supplied the managers.
		/// </summary>
		public SpinResultMan_RichCatch spinResultMan { get { return (SpinResultMan_RichCatch)m_spinResultMan; } }
		public ReelDataMan_RichCatch reelDataMan { get { return (ReelDataMan_RichCatch)m_reelDataMan; } }

		//보너스 별 심볼 랜덤값.
		private	int		getRandomBonusMultiplier()
		{
			// Range(0, 10) yields 0 to 9 with equal chance. 0 maps to 10, and 6 to 9 map to 15,
			// 20, 50 and 100, so the result is 1 to 5, 10, 15, 20, 50 or 100, each with
			// probability 1/10.
			int nMul = UnityEngine.Random.Range(0, 10);

			if (nMul == 0)
			{
				nMul = 10;
			}
			else if (nMul == 6)
			{
				nMul = 15;
			}
			else if (nMul == 7)
			{
				nMul = 20;
			}
			else if(nMul == 8)
			{
				nMul = 50;
			}
			else if (nMul == 9)
			{
				nMul = 100;
			}
			return nMul;
		}
		
		public override void setGameInfoRes(GameInfo_Res gameInfoRes)
		{
			base.setGameInfoRes(gameInfoRes);
			// One lock flag per jackpot bet entry, all unlocked until SetJackPotLock runs; the
			// list is rebuilt on each game info.
			istJackpotLock.Clear();
			if(m_slotmachineGameInfo.lstJackpotBetInfo != null)
			{
				for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; ++i)
				{
					istJackpotLock.Add(false);
				}
			}			

			ReelsData reels = m_reelDataMan.lstReels;
			for(int i = 0; i < reels.Count; ++i)
			{
				ReelData reel = reels[i];
				for (int j = 0; j < reel.Count; ++j)
				{
					// Each BONUS1 cell gets a fresh random multiplier and has its jackpot data
					// cleared, on both the base strips and the jackpot mode strips.
					if (reel[j].id == SymbolDefine.BONUS1)
					{
						reel[j].nParam1 = getRandomBonusMultiplier();
						reel[j].nParam2 = 0;
						reel[j].llParam3 = 0;
						if (i == 1)
						{
							reel[1].nParam1 = 0;
							reel[1].nParam2 = 300;
						}
						else if (i == 2)
						{
							reel[1].nParam1 = 0;
							reel[1].nParam2 = 200;
						}
						else if (i == 3)
						{
							reel[1].nParam1 = 0;
							reel[1].nParam2 = 100;
						}
					}					
				}
			}
			reels = m_reelDataMan.lstJackpotModeReels;
			for (int i = 0; i<reels.Count; ++i)
			{
				ReelData reel = reels[i];
				for (int j = 0; j < reel.Count; ++j)
				{
					if (reel[j].id == SymbolDefine.BONUS1)
					{
						reel[j].nParam1 = getRandomBonusMultiplier();
						reel[j].nParam2 = 0;
						reel[j].llParam3 = 0;
					}
				}
			}
		}
		/// <summary>
		/// A jackpot is locked when its minimum bet exceeds the given bet: with minBet 5000, a bet
		/// of 1000 locks it and a bet of 5000 unlocks it. setGameInfoRes must run first so the flag
		/// list matches the bet info count.
		/// </summary>
		public void SetJackPotLock(long betmoney)
		{
			if(m_slotmachineGameInfo.lstJackpotBetInfo != null)
			{
				for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; ++i)
				{
					if(m_slotmachineGameInfo.lstJackpotBetInfo[i].minBet > betmoney)
					{
						istJackpotLock[i] = true;
					}
					else
					{
						istJackpotLock[i] = false;
					}
				}
			}
		}
		public List<bool> GetJackPotLockList()
		{
			// Returns the live list, so callers see later SetJackPotLock changes.
			return istJackpotLock;
		}
		public List<long> GetJackPotLockMoney()
		{
			List<long> money = new List<long>();
			if (m_slotmachineGameInfo.lstJackpotBetInfo != null)
			{
				for (int i = 0; i<m_slotmachineGameInfo.lstJackpotBetInfo.Count; ++i)
				{
					money.Add(m_slotmachineGameInfo.lstJackpotBetInfo[i].minBet);
				}
			}
			return money;
		}
		public override ReelsData reelsData
		{
			get
			{
				// Writes go into the strips that base.reelsData returns, so the changes persist on
				// that strip data.
				ReelsData reelsData = base.reelsData;
				SingleSpinResultInfo_RichCatch spinInfo = (SingleSpinResultInfo_RichCatch)spinResultMan.getCurrentSpin();
				if (spinInfo != null)
				{
					// Flags are cached only from a Normal spin, so during the free or jackpot
					// spins that follow they keep the values from the spin that started them.
					if (spinInfo.eSpinMode == SpinMode.Normal)
					{
						isBoomrich = spinInfo.isBoomrich;
						freespincnt = spinInfo.FreeSpinCnt;
						wildcnt = spinInfo.WildCnt;
						freespinreeltype = spinInfo.FreeSpinType;
						jackpotPrize = spinInfo.llJackpotPrize;
					}
					if (spinInfo.lstMultipliers != null)
					{
						for (int i = 0; i < spinInfo.lstMultipliers.Count; ++i)
						{
							int nCol = spinInfo.lstMultipliers[i].nCol;
							int nStopPos = spinInfo.reelStopPos[nCol];
							// The cell index is the column's stop position plus the visible row: a
							// stop of 10 with row 2 writes strip index 12.
							int nRow = nStopPos + spinInfo.lstMultipliers[i].nRow;
							if(spinInfo.lstMultipliers[i].jackpotType != Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE)
							{
								reelsData[nCol][nRow].nParam1 = spinInfo.lstMultipliers[i].nMultiplier;
								reelsData[nCol][nRow].nParam2 = (int)spinInfo.lstMultipliers[i].jackpotType;
								reelsData[nCol][nRow].llParam3 = spinInfo.lstMultipliers[i].jackpotWinningPrize;
							}
							else
							{
								reelsData[nCol][nRow].nParam1 = spinInfo.lstMultipliers[i].nMultiplier;
								reelsData[nCol][nRow].nParam2 = 0;
								reelsData[nCol][nRow].llParam3 = 0;
							}
							
						}
					}
				}
				return reelsData;
			}
		}
		public override ReelsData getReelsData(SpinMode eSpinMode)
		{
			if (eSpinMode == SpinMode.Freespin)
			{
				// freespinreeltype comes from the last Normal spin. Values 2 and 3 pick their own
				// wild sets, and any other value uses the first set.
				if (freespinreeltype == 2)
				{
					return reelDataMan.lstFreeSpinWild2Reels;
				}
				else if (freespinreeltype == 3)
				{
					return reelDataMan.lstFreeSpinWild3Reels;
				}
				else
				{
					return reelDataMan.lstFreeSpinWild1Reels;
				}
			}
			else if (eSpinMode == SpinMode.Jackpot)
			{
				return reelDataMan.lstJackpotModeReels;
			}
			else	
			{
				return reelDataMan.lstReels;
			}
			
		}
		public override bool enterBonsuGameMode()
		{
			SingleSpinResultInfo nextspininfo = spinResultMan.getNextSpin();
			// SpinResultMan_RichCatch numbers jackpot spins from 1, so any queued jackpot spin
			// returns true here.
			if (nextspininfo != null && nextspininfo.eSpinMode == SpinMode.Jackpot && nextspininfo.nRespinCount > 0)
			{
				return true;
			}
			return false;
		}
		public bool isBonusGameMode()
		{
			SingleSpinResultInfo_RichCatch spinResult = (SingleSpinResultInfo_RichCatch)spinResultMan.getCurrentSpin();
			if (spinResult != null)
			{
				if(spinResult.eSpinMode == SpinMode.Jackpot)
				{
					return true;
				}
			}
			return false;
		}
		public void ClearInfo()
		{
			// freespinreeltype, m_bonusgamemoney and jackpotPrize are left as they are.
			isBoomrich = false;
			freespincnt = 0;
			wildcnt = 0;
			m_isbounsgame = false;
		}
	}
}
