/*
 * Game model that keeps a lock flag for each jackpot beside the jackpot bet info from the
 * game-info response. setGameInfoRes resets the flags to one false per jackpot entry, and
 * SetJackPotLock recomputes every flag from a bet amount. The two getters return flags and minimum
 * bets in the same index order. TotalBetChangeAction_TripleWild calls SetJackPotLock with the
 * current total bet. The model also supplies SpinResultMan_TripleWild as its result manager and
 * never reports jackpot game mode.
 */
using System.Collections.Generic;
using galdetra.Slot;

using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
    public class SlotModel_TripleWild : SlotModel
    {
        private List<bool> istJackpotLock = new List<bool>();

        public SlotModel_TripleWild()
        { }
        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_TripleWild();
        }

        public SpinResultMan_TripleWild spinResultMan { get { return (SpinResultMan_TripleWild)m_spinResultMan; } }


        public override void setGameInfoRes(GameInfo_Res gameInfoRes)
        {
            base.setGameInfoRes(gameInfoRes);

            // Cleared before the refill so a repeated response does not append to the old flags; a
            // null jackpot list leaves the flags empty, and SetJackPotLock indexes into this list,
            // so it relies on this sizing.
            istJackpotLock.Clear();

            if (m_slotmachineGameInfo.lstJackpotBetInfo != null)
            {
                for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; i++)
                {
                    istJackpotLock.Add(false);
                }
            }
        }

        
        public override bool isJackpotGameMode()
        {
            return false;
        }

        public void SetJackPotLock(long betmoney)
        {
            if (m_slotmachineGameInfo.lstJackpotBetInfo != null)
            {
                for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; i++)
                {
                    // Locked when the bet is below the entry's minBet, while an equal bet unlocks
                    // it. Example: minBet 1000 with bet 500 gives true, and with bet 1000 gives
                    // false.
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
        /// Returns the live list rather than a copy, so later SetJackPotLock calls change what
        /// callers hold.
        /// </summary>
        public List<bool> GetJackPotLockList() {
            return istJackpotLock;
        }

        public List<long> GetJackPotLockMoney() {
            List<long> _money = new List<long>();

            if (m_slotmachineGameInfo.lstJackpotBetInfo != null)
            {
                for (int i = 0; i < m_slotmachineGameInfo.lstJackpotBetInfo.Count; i++)
                {
                    _money.Add(m_slotmachineGameInfo.lstJackpotBetInfo[i].minBet);
                }
            }

            return _money;
        }
    }
}
