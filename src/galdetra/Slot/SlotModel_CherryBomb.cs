/*
 * Holds CherryBomb game state on top of the slot model. It creates a CherryBomb spin result
 * manager, keeps one lock flag per jackpot bet tier, and clears the multiplier parameters of every
 * BONUS1 symbol on the normal and free spin reel strips when game info arrives. The reelsData
 * property then writes the current spin's multipliers into the cells where the reels stop, which
 * is where each bomb symbol reads the value it shows. TotalBetChangeAction_CherryBomb updates the
 * lock flags and passes them to the UI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SlotModel_CherryBomb : SlotModel
    {
        /// <summary>
        /// One entry per jackpot bet tier, in the same order as lstJackpotBetInfo; true means the
        /// bet is below that tier's minimum.
        /// </summary>
        private List<bool> istJackpotLock = new List<bool>();
        public SlotModel_CherryBomb() : base()
        {

        }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_CherryBomb();
        }

        /// <summary>
        /// The cast relies on m_spinResultMan being the SpinResultMan_CherryBomb that
        /// createResultMan makes.
        /// </summary>
        public new SpinResultMan_CherryBomb spinResultMan
        {
            get { return (SpinResultMan_CherryBomb)m_spinResultMan; }
        }

        /// <summary>
        /// Picks one of 10, 20, 50, 100, 200 or 500 with equal chance; integer Random.Range
        /// excludes the upper bound 6.
        /// </summary>
        private int getRandomBonusMultiplier()
        {
            int nRand = UnityEngine.Random.Range(0, 6);

            if (nRand == 0)
                nRand = 10;
            else if (nRand == 1)
                nRand = 20;
            else if (nRand == 2)
                nRand = 50;
            else if (nRand == 3)
                nRand = 100;
            else if (nRand == 4)
                nRand = 200;
            else if (nRand == 5)
                nRand = 500;
            return nRand;
        }

        public override void setGameInfoRes(GameInfo_Res gameInfoRes)
        {
            base.setGameInfoRes(gameInfoRes);

            // Rebuilt on every game info response with every tier unlocked; if there is no tier
            // list, it stays empty.
            istJackpotLock.Clear();
            if(m_slotmachineGameInfo.lstJackpotBetInfo!=null)
            {
                for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; i++)
                {
                    istJackpotLock.Add(false);
                }
            }
            // Zeroing BONUS1 parameters on both strips means a bomb shows no multiplier unless
            // reelsData writes one for the current spin.
            var reels = m_reelDataMan.lstReels;
            for(int i=0; i<reels.Count; i++)
            {
                ReelData reel = reels[i];
                for (int j = 0; j < reel.Count; j++)
                {
                    if (reel[j].id == SymbolDefine.BONUS1)
                    {
                        reel[j].nParam1 = 0;
                        reel[j].nParam2 = 0;
                        reel[j].llParam3 = 0;
                    }
                }
            }
            reels = m_reelDataMan.lstFreeSpinReels;
            for (int i = 0; i < reels.Count; i++)
            {
                ReelData reel = reels[i];
                for (int j = 0; j < reel.Count; j++)
                {
                    if (reel[j].id == SymbolDefine.BONUS1)
                    {
                        reel[j].nParam1 = 0;
                        reel[j].nParam2 = 0;
                        reel[j].llParam3 = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Example: tiers with minBet 1,000 and 5,000 and a bet of 2,000 give [false, true].
        /// setGameInfoRes must have sized the list first, since entries are assigned by index.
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
        /// Returns the live list, not a copy; Slotback_Change_CherryBomb copies it before keeping
        /// it.
        /// </summary>
        public List<bool> GetJackPotLockList()
        {
            return istJackpotLock;
        }
        public List<long> GetJackPotLockMoney()
        {
            List<long> Lockmoney = new List<long>();
            if (m_slotmachineGameInfo.lstJackpotBetInfo != null)
            {
                for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; i++)
                {
                    Lockmoney.Add(m_slotmachineGameInfo.lstJackpotBetInfo[i].minBet);
                }
            }
            return Lockmoney;
        }

        /// <summary>
        /// Each multiplier's nRow is relative to its column's stop position, so the target strip
        /// index is reelStopPos[nCol] + nRow. Example: stop position 12 and nRow 2 set nParam1 on
        /// strip entry 14 of that reel.
        /// </summary>
        public override ReelsData reelsData
        {
            get
            {
                ReelsData result = base.reelsData;

                SingleSpinResultInfo_CherryBomb lastSpin = spinResultMan.getCurrentSpin();

                if (lastSpin != null && lastSpin.lstMultipliers != null)
                {
                    for (int i = 0; i < lastSpin.lstMultipliers.Count; i++)
                    {
                        int nSelectedReel = lastSpin.lstMultipliers[i].nCol;
                        int nStopPos = lastSpin.reelStopPos[nSelectedReel];
                        int nSelectedRow = nStopPos + lastSpin.lstMultipliers[i].nRow;
                        result[nSelectedReel][nSelectedRow].nParam1 = lastSpin.lstMultipliers[i].nMultiplier;
                    }
                }

                return result;
            }
        }
    }
}
