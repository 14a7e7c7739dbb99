/*
 * Game model for this slot. It creates the VegasCatch result and reel managers, and when game info
 * arrives it puts bonus multipliers and block symbols on every strip set. It also tracks which
 * jackpot tiers are locked at the current bet and maps spin modes to strips. Jackpot and Custom1
 * spins count as the bonus game, and Custom1 is grouped with Freespin for win timing.
 * setGameInfoRes must run before SetJackPotLock, which indexes a list sized there.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
	public class SlotModel_VegasCatch : SlotModel
	{
	    /// <summary>
	    /// Set by ScreenHitResultAction_VegasCatch when three or more SCATTER1 land; ClearInfo
	    /// resets it.
	    /// </summary>
	    public bool m_isbounsgame = false;
	    public long m_bonusgamemoney = 0;
	    /// <summary>
	    /// isBoomrich, freespincnt, wildcnt and freespinreeltype are reset together by ClearInfo.
	    /// </summary>
	    public bool isBoomrich = false;
	    public int  freespincnt = 0;
	    public int  wildcnt = 0;
	    public int  freespinreeltype = 0;
	    public long jackpotPrize = 0;
	
	    /// <summary>
	    /// One entry per jackpot bet tier, true when the current bet is below that tier's minBet.
	    /// setGameInfoRes rebuilds it as all false and SetJackPotLock updates it.
	    /// </summary>
	    private List<bool> istJackpotLock = new List<bool>();
	
	    public SlotModel_VegasCatch() : base()
	    {
	    }
	    
	    public override SpinResultMan createResultMan()
	    {
	        return new SpinResultMan_VegasCatch();
	    }
	
	    public override ReelDataMan createReelDataMan()
	    {
	        return new ReelDataMan_VegasCatch();
	    }
	    
	    /// <summary>
	    /// The cast holds because createResultMan returns a SpinResultMan_VegasCatch; reelDataMan
	    /// below relies on createReelDataMan in the same way.
	    /// </summary>
	    public SpinResultMan_VegasCatch spinResultMan
	    {
	        get { return (SpinResultMan_VegasCatch)m_spinResultMan; }
	    }
	    
	    public ReelDataMan_VegasCatch reelDataMan
	    {
	        get { return (ReelDataMan_VegasCatch)m_reelDataMan; }
	    }
	
	    /// <summary>
	    /// Normal mode draws 0 to 9 with equal chance, since the int Range excludes its maximum. 0
	    /// maps to 10, 1 to 5 stay as they are, and 6 to 9 map to 15, 20, 50 and 100. Free spin
	    /// mode draws 0 to 10: 0 maps to 40, 1 to 6 become 5 to 30, and 7 to 10 map to 50, 60, 80
	    /// and 100.
	    /// </summary>
	    private int getRandomBonusMultiplier(bool isFreespin = false)
	    {
	        int rand = UnityEngine.Random.Range(1, 6);  // [1,5] : 1, 2, 3, 4, 5
	
	        if (!isFreespin)
	        {
	            // Example: a draw of 8 returns 50, and a draw of 3 returns 3.
	            rand = UnityEngine.Random.Range(0, 10);
	            if (rand == 0)
	            {
	                rand = 10;
	            } 
	            else if (rand == 6)
	            {
	                rand = 15;
	            }
	            else if (rand == 7)
	            {
	                rand = 20;
	            }
	            else if (rand == 8)
	            {
	                rand = 50;
	            }
	            else if (rand == 9)
	            {
	                rand = 100;
	            }
	        }
	        else
	        {
	            rand = UnityEngine.Random.Range(0, 11);
	            if (rand == 0)
	            {
	                rand = 40; // [0] : 40
	            }
	            else if (rand == 7)
	            {
	                rand = 50;  // [7] : 50
	            }
	            else if (rand == 8)
	            {
	                rand = 60;  // [8] : 60
	            }
	            else if (rand == 9)
	            {
	                rand = 80;  // [9] : 80
	            }
	            else if (rand == 10)
	            {
	                rand = 100; // [10] : 100
	            }
	            else
	            {
	                rand *= 5; // [1,6] : 5, 10, 15, 20, 25, 30
	            }
	        }
	
	        return rand;
	    }
	
	
	    public override void setGameInfoRes(GameInfo_Res gameInfoRes)
	    {
	        base.setGameInfoRes(gameInfoRes);
	
	        // The lock list is rebuilt with one false per jackpot tier so SetJackPotLock can index
	        // it; with no tier info it stays empty.
	        istJackpotLock.Clear();
	        if (m_slotmachineGameInfo.lstJackpotBetInfo != null)
	        {
	            for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; i++)
	            {
	                istJackpotLock.Add(false);
	            }
	        }
	        ReelsData reelDatas;
	        reelDatas = m_reelDataMan.lstReels;
	        // Normal strips: each BONUS1 first gets a random normal-table multiplier in nParam1.
	        // On reels 1, 2 and 3 that is overwritten: nParam1 becomes 0 and nParam2 becomes 300,
	        // 200 or 100 by reel. Reel 0 and any reel past 3 keep the random multiplier.
	        for (int i = 0;i < reelDatas.Count ; i++)
	        {
	            ReelData reelData = reelDatas[i];
	
	            for (int j = 0; j < reelData.Count; j++)
	            {
	                if (reelData[j].id == SymbolDefine.BONUS1)
	                {
	                    reelData[j].nParam1 = getRandomBonusMultiplier();
	                    if (i == 1)
	                    {
	                        reelData[j].nParam1 = 0;
	                        reelData[j].nParam2 = 300;
	                    }
	                    else if (i == 2)
	                    {
	                        reelData[j].nParam1 = 0;
	                        reelData[j].nParam2 = 200;
	                    }
	                    else if (i == 3)
	                    {
	                        reelData[j].nParam1 = 0;
	                        reelData[j].nParam2 = 100;
	                    }
	                }
	            }
	        }
	
	        // Free spin strips use the free spin table, with no per-reel override.
	        reelDatas = m_reelDataMan.lstFreeSpinReels;
	        for (int i = 0; i < reelDatas.Count; i++)
	        {
	            ReelData reelData = reelDatas[i];
	
	            for (int j = 0; j < reelData.Count; j++)
	            {
	                if (reelData[j].id == SymbolDefine.BONUS1)
	                {
	                    reelData[j].nParam1 = getRandomBonusMultiplier(true);
	                }
	            }
	        }
	
	        // Jackpot strips use the normal table.
	        reelDatas = reelDataMan.lstJackpotNormalReels;
	        for (int i = 0; i < reelDatas.Count; i++)
	        {
	            ReelData reelData = reelDatas[i];
	
	            for (int j = 0; j < reelData.Count; j++)
	            {
	                if (reelData[j].id == SymbolDefine.BONUS1)
	                {
	                    reelData[j].nParam1 = getRandomBonusMultiplier();
	                }
	            }
	        }
	
	        // Custom1 strips use the free spin table.
	        reelDatas = reelDataMan.lstJackpotFreespinReels;
	        for (int i = 0; i < reelDatas.Count; i++)
	        {
	            ReelData reelData = reelDatas[i];
	
	            for (int j = 0; j < reelData.Count; j++)
	            {
	                if (reelData[j].id == SymbolDefine.BONUS1)
	                {
	                    reelData[j].nParam1 = getRandomBonusMultiplier(true);
	                }
	            }
	        }
	
	        // Calls makeSymbolMultipleBlockPerReel with argument 3 for twelve symbols on the
	        // Freespin strips, then for the same twelve on the Custom1 strips. The normal and
	        // Jackpot strips are not passed to it.
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.PIC1, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.PIC2, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.PIC3, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.PIC4, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_10, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_J, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_Q, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_K, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_A, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.WILD1, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.BONUS1, 3, getReelsData(SpinMode.Freespin));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.SCATTER1, 3, getReelsData(SpinMode.Freespin));
	
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.PIC1, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.PIC2, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.PIC3, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.PIC4, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_10, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_J, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_Q, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_K, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.NUM_A, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.WILD1, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan                                                                                                             
	            .makeSymbolMultipleBlockPerReel(SymbolDefine.BONUS1, 3, getReelsData(SpinMode.Custom1));
	        reelDataMan.makeSymbolMultipleBlockPerReel(SymbolDefine.SCATTER1, 3, getReelsData(SpinMode.Custom1));
	
	        // Runs after the block calls, so it reads nLink on the second reel as those calls left
	        // it.
	        reelDataMan.makeSymbolBicSymbol(SpinMode.Freespin);
	        reelDataMan.makeSymbolBicSymbol(SpinMode.Custom1);
	    }
	
	
	    /// <summary>
	    /// Tier i is locked when its minBet is greater than the bet, so a bet equal to minBet
	    /// unlocks it. Example: tiers with minBet 100 and 500 and a bet of 200 give [false, true].
	    /// Assumes istJackpotLock already has one entry per tier.
	    /// </summary>
	    public void SetJackPotLock(long betmoney)
	    {
	        if (m_slotmachineGameInfo.lstJackpotBetInfo != null)
	        {
	            for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; i++)
	            {
	                if (m_slotmachineGameInfo.lstJackpotBetInfo[i].minBet > betmoney)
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
	
	    /// <summary>
	    /// Returns the live list rather than a copy, so holders see later SetJackPotLock updates.
	    /// </summary>
	    public List<bool> GetJackPotLockList()
	    {
	        return istJackpotLock;
	    }
	
	    /// <summary>
	    /// Builds a new list of each tier's minBet in tier order, matching the lock list's indices;
	    /// it is empty when there is no tier info.
	    /// </summary>
	    public List<long> GetJackPotLockMoney()
	    {
	        List<long> backMoney = new List<long>();
	        if (m_slotmachineGameInfo.lstJackpotBetInfo != null)
	        {
	            for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; i++)
	            {
	                backMoney.Add(m_slotmachineGameInfo.lstJackpotBetInfo[i].minBet);
	            }
	        }
	        return backMoney;
	    }
	
	
	    /// <summary>
	    /// On every read, writes the current spin's multipliers into the base strips before
	    /// returning them. The strip index is the reel's stop position plus the entry's row.
	    /// Example: stop position 12 with nRow 2 writes index 14. Jackpot cells get multiplier,
	    /// type and prize; other cells get the multiplier with type and prize set to 0.
	    /// </summary>
	    public override ReelsData reelsData
	    {
	        get
	        {
	            ReelsData reelsData = base.reelsData;
	
	            SingleSpinResultInfo_VegasCatch curResultInfo = spinResultMan.getCurrentSpin();
	
	            if (curResultInfo != null && curResultInfo.lstMultipliers != null)
	            {
	                for (int i = 0; i < curResultInfo.lstMultipliers.Count; i++)
	                {
	                    int nCol = curResultInfo.lstMultipliers[i].nCol;
	                    int stopPos = curResultInfo.reelStopPos[nCol];
	                    int nRow = stopPos + curResultInfo.lstMultipliers[i].nRow;
	                    if (curResultInfo.lstMultipliers[i].jackpotType != JACKPOT_TYPE.JACKPOT_NONE)
	                    {
	                        reelsData[nCol][nRow].nParam1 = curResultInfo.lstMultipliers[i].nMultiplier;
	                        reelsData[nCol][nRow].nParam2 = (int) curResultInfo.lstMultipliers[i].jackpotType;
	                        reelsData[nCol][nRow].llParam3 = curResultInfo.lstMultipliers[i].jackpotWinningPrize;
	                    }
	                    else
	                    {
	                        reelsData[nCol][nRow].nParam1 = curResultInfo.lstMultipliers[i].nMultiplier;
	                        reelsData[nCol][nRow].nParam2 = 0;
	                        reelsData[nCol][nRow].llParam3 = 0;
	                    }
	                }
	            }
	
	            return reelsData;
	        }
	    }
	    
	    /// <summary>
	    /// Same mode-to-strip mapping as ReelDataMan_VegasCatch.getReelsData, read through
	    /// reelDataMan.
	    /// </summary>
	    public override ReelsData getReelsData(SpinMode eSpinMode)
	    {
	        if (eSpinMode == SpinMode.Freespin)
	            return reelDataMan.lstFreeSpinReels;
	
	        if (eSpinMode == SpinMode.Jackpot)
	            return reelDataMan.lstJackpotNormalReels;
	
	        if (eSpinMode == SpinMode.Custom1)
	            return reelDataMan.lstJackpotFreespinReels;
	
	        return reelDataMan.lstReels;
	    }
	
	    /// <summary>
	    /// Looks at the next spin, not the current one. It returns true only for a Jackpot or
	    /// Custom1 spin with a respin count above 0.
	    /// </summary>
	    public override bool enterBonsuGameMode()
	    {
	        SingleSpinResultInfo resultInfo = spinResultMan.getNextSpin();
	
	        if (resultInfo != null)
	        {
	            if ((resultInfo.eSpinMode == SpinMode.Jackpot && resultInfo.nRespinCount > 0) ||
	                (resultInfo.eSpinMode == SpinMode.Custom1 && resultInfo.nRespinCount > 0))
	            {
	                return true;
	            }
	        }
	
	        return false;
	    }
	
	    public override bool isJackpotGameMode()
	    {
	        return false;
	    }
	
	    /// <summary>
	    /// Checks the current spin: true for Jackpot or Custom1 whatever the respin count, and
	    /// false when there is no current spin.
	    /// </summary>
	    public bool isBonusGameMode()
	    {
	        SingleSpinResultInfo_VegasCatch resultInfo = spinResultMan.getCurrentSpin();
	
	        if (resultInfo != null)
	        {
	            if (resultInfo.eSpinMode == SpinMode.Jackpot || resultInfo.eSpinMode == SpinMode.Custom1)
	            {
	                return true;
	            }
	        }
	
	        return false;
	    }
	    /// <summary>
	    /// m_bonusgamemoney and jackpotPrize are left unchanged.
	    /// </summary>
	    public void ClearInfo()
	    {
	        isBoomrich = false;
	        freespincnt = 0;
	        wildcnt = 0;
	        freespinreeltype = 0;
	        m_isbounsgame = false;
	    }
	
	
	    /// <summary>
	    /// Duration is win divided by bet, halved, then clamped to the range 1 to 15, and capped
	    /// further at 2.5 in Freespin or Custom1. Example: a win of 10000 on a bet of 500 gives a
	    /// ratio of 20, so 10 in normal play and 2.5 in free spins. A win of 300 on a bet of 500
	    /// gives 0.3, which is raised to 1. A zero win or zero bet returns 0, bypassing the
	    /// minimum.
	    /// </summary>
	    public override float getTotalWinDuration(long llWinMoney, long TotalBet)
	    {
	        if (llWinMoney == 0L || TotalBet == 0L)
	        {
	            return 0f;
	        }
	
	        const float GALDETRA_WIN_SUC_SEP_SMALL_RATIO_MIN_COIN = 1.0f;
	        const float GALDETRA_WIN_SUC_SEP_SMALL_TIMER_COEFF = 2.0f;
	
	        // 시간계산
	        double dRatio = (double) llWinMoney / (double) TotalBet;
	        float fRetDurationTime = (float) dRatio / GALDETRA_WIN_SUC_SEP_SMALL_TIMER_COEFF;
	
	        // NOTE 시간이 너무 짧아지거나 길어지는걸 조정하는 코드
	        if (fRetDurationTime < GALDETRA_WIN_SUC_SEP_SMALL_RATIO_MIN_COIN)
	        {
	            fRetDurationTime = GALDETRA_WIN_SUC_SEP_SMALL_RATIO_MIN_COIN;
	        }
	
	        const float GALDETRA_WIN_SUC_SEP_SMALL_RATIO_MAX = 15.0f;
	
	        if (fRetDurationTime > GALDETRA_WIN_SUC_SEP_SMALL_RATIO_MAX)
	        {
	            fRetDurationTime = GALDETRA_WIN_SUC_SEP_SMALL_RATIO_MAX;
	        }
	
	        if (currentSpinMode == SpinMode.Freespin || currentSpinMode == SpinMode.Custom1)
	        {
	            const float GALDETRA_WIN_SUC_SEP_SMALL_RATIO_FR_MAX = 2.5f;
	
	            if (fRetDurationTime > GALDETRA_WIN_SUC_SEP_SMALL_RATIO_FR_MAX)
	            {
	                fRetDurationTime = GALDETRA_WIN_SUC_SEP_SMALL_RATIO_FR_MAX;
	            }
	        }
	
	        return fRetDurationTime;
	    }
	}
}
