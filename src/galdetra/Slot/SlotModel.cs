/*
 * Holds one slot machine's model: spin results, reel sets, game configuration and an index into
 * the configured coin sizes. setGameInfoRes must run before the bet methods mean anything, since
 * it fills the coin-size list and line count and seeds the expectation and MachineStatus. Every
 * total bet here is a coin size times nMaxBetLineCount, and the bet methods move
 * m_nCurrentCoinSizeIndex within lstCoinSize. Symbol and mode queries read the current or next
 * spin from the result manager.
 */
using System.Collections.Generic;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public class SlotModel : IJMData
    {   
        public string slotId;
        protected SpinResultMan m_spinResultMan;            // 스핀 데이터
        protected SlotmachineGameInfo m_slotmachineGameInfo;        // 슬롯머신 게임설정 정보

        protected ReelDataMan m_reelDataMan;                // 릴 데이터

        /// <summary>
        /// Index into slotmachineGameInfo.lstCoinSize; it stays 0 until a setter runs.
        /// </summary>
        protected int m_nCurrentCoinSizeIndex = 0;                 // 현재 베팅금액 배열의 Index

        protected Expectation m_expectation = new Expectation();    // 기대치

        public SlotModel()
        {
            // These virtual calls run from the base constructor, so an override executes before
            // the derived constructor's body and must not rely on anything that body sets.
            m_spinResultMan = createResultMan();
            m_reelDataMan = createReelDataMan();
            m_slotmachineGameInfo = createSlotmachineGameInfo();
        }

        // 결과 데이터를 만듭니다
        public virtual SpinResultMan createResultMan()
        {
            return new SpinResultMan();
        }

        // 릴 데이터를 만듭니다.
        public virtual ReelDataMan createReelDataMan()
        {
            return new ReelDataMan();
        }

        // 슬롯북에 기입된 제품기본 설정을 만듭니다
        public virtual SlotmachineGameInfo createSlotmachineGameInfo()
        {
            return new SlotmachineGameInfo();
        }

        // 스핀모드 데이터
        public virtual SpinMode currentSpinMode
        {
            get{ return m_spinResultMan.currentSpinMode; }
        }

        // 릴데이터
        public virtual ReelDataMan reelDataMan
        {
            get{ return m_reelDataMan; }
        }

        public virtual ReelsData reelsData
        {
            get{ return getReelsData(m_spinResultMan.currentSpinMode); }
        }
        public virtual ReelsData getReelsData(SpinMode eSpinMode)
        {
            // Free-spin and jackpot modes have their own reel sets; every other mode falls back to
            // lstReels.
            if (eSpinMode == SpinMode.Freespin)
            {
                return m_reelDataMan.lstFreeSpinReels;
            }
            if (eSpinMode == SpinMode.Jackpot)
            {
                return m_reelDataMan.lstJackpotModeReels;
            }
            return m_reelDataMan.lstReels;
        }

        // 리소스에서 읽어온 게임 기본설정 데이터
        public virtual void setGameInfoRes(Telsavex.Dar2.SlotMachine.GameInfo_Res gameInfoRes)
        {   
            // Game info is filled first because the expectation setup below reads its row count
            // and pay lines.
            m_slotmachineGameInfo.setSlotmachineDataFromGameInfoRes(gameInfoRes);
            m_reelDataMan.setReelDataFromGameInfoRes(gameInfoRes);

            m_expectation.setReelRowCount(m_slotmachineGameInfo.nRowCount);
            m_expectation.setPayLinesData(m_slotmachineGameInfo.payLinesData);

            MachineStatus.nBetLineCount = m_slotmachineGameInfo.nMaxBetLineCount;

            // With an empty coin-size list, MachineStatus keeps its previous bet per line.
            if (slotmachineGameInfo.lstCoinSize.Count > 0)
            {
                MachineStatus.llBetPerLine = slotmachineGameInfo.lstCoinSize[0];
            }
        }

        public SpinResultMan spinResultMan
        {
            get{ return m_spinResultMan; }
        }

        // 기대치
        public Expectation expectation
        {
            get{ return m_expectation; }
        }

        // 슬롯 기본정보
        public SlotmachineGameInfo slotmachineGameInfo
        {
            get{ return m_slotmachineGameInfo; }
        }

        public int slotColCount
        {
            // Counted from the base reel set, whatever the current spin mode.
            get{ return m_reelDataMan.lstReels.Count; }
        }

        public int slotRowCount
        {
            get{ return slotmachineGameInfo.nRowCount; }
        }

        public int maxPayLine
        {
            get{ return slotmachineGameInfo.payLinesData.Count; }
        }

        public int getCurrentCoinSizeIndex()
        {
            return m_nCurrentCoinSizeIndex;
        }

        public void setCurrentCoinSizeIndex( int index)
        {
            // Clamps into the list range; with an empty list any non-negative index yields -1,
            // since Count - 1 is -1.
            if(index < 0)
            {
                m_nCurrentCoinSizeIndex = 0;
            }
            else if(index >= slotmachineGameInfo.lstCoinSize.Count)
            {
                m_nCurrentCoinSizeIndex = slotmachineGameInfo.lstCoinSize.Count - 1;
            }
            else
            {
                m_nCurrentCoinSizeIndex = index;
            }
        }

        public void InitCoinSizeIndex()
        {
            m_nCurrentCoinSizeIndex = 0;
        }

        // 시작할 때 현제 배팅수를 보유 Coin 에서 50번 하면 그어질 수 있는곳으로 초기화 한다.
        public void SetDefaultCoinIndex(int spin, long levelMaxCoin)
        {
            //보유 coin이 레벨별 제한보다 적으면 보유 coin으로 적용, 많으면 레벨별 제한으로 적용
            long curCoin = GlobalInfo.userinfo.coin / spin;
            // The budget is the balance divided by spin in integer division, so spin must not be
            // zero; it is then capped at levelMaxCoin.
            if(curCoin >= levelMaxCoin)
            {
                curCoin = levelMaxCoin;
            }

            // Picks the index just below the first coin size whose total bet reaches the budget,
            // floored at 0, or the last index when none does. For example, coin sizes 100, 200 and
            // 500 with 20 lines give totals 2000, 4000 and 10000. A balance of 250000 over 50
            // spins gives 5000 (with a cap above that), so the index becomes 1. An empty list
            // leaves the index unchanged.
            for (int i = 0; i < slotmachineGameInfo.lstCoinSize.Count; i++)
            {
                // UI의 Live Play for Real Money의  Total Bet 금액 기본값을 Bet ladder max value 보다 작은 금액으로 설정 
                // (현재 Bet ladder max value는 100USD 이며 해당 정보는 구글 플레이 Admin Console의 In-app Products 항목에 존재)
                // - Bet Coins 61 * 1000 < 100,000,000 * 2000 (Fake Mongy Play for 에서 Total Bet의 50회치)
                if (slotmachineGameInfo.lstCoinSize[i] * slotmachineGameInfo.nMaxBetLineCount >= curCoin)	//Random으로 배팅하면 잔고가 사라지는 경우가 발생하므로 
                {
                    int index = i - 1;
                    if(index < 0)
                    {
                        index = 0;
                    }
                    m_nCurrentCoinSizeIndex = index;
                    break;
                }
                else if(i == slotmachineGameInfo.lstCoinSize.Count - 1)
                {
                    m_nCurrentCoinSizeIndex = slotmachineGameInfo.lstCoinSize.Count - 1;
                }
            }
        }

        public void SetMaxCoinSizeIndex(long levelMaxCoin)
        {
            // Same selection, but against levelMaxCoin itself, so a total equal to the limit is
            // excluded. With totals 2000, 4000 and 10000 and a limit of 4000, the index becomes 0.
            for (int i = 0; i < slotmachineGameInfo.lstCoinSize.Count; i++)
            {
                if (slotmachineGameInfo.lstCoinSize[i] * slotmachineGameInfo.nMaxBetLineCount >= levelMaxCoin)
                {
                    int index = i - 1;
                    if (index < 0)
                    {
                        index = 0;
                    }
                    m_nCurrentCoinSizeIndex = index;
                    break;
                }
                else if (i == slotmachineGameInfo.lstCoinSize.Count - 1)
                {
                    m_nCurrentCoinSizeIndex = slotmachineGameInfo.lstCoinSize.Count - 1;
                }
            }
        }

        public void SetUnableMaxCoinSizeIndex(long levelMaxCoin)
        {
            for (int i = 0; i < slotmachineGameInfo.lstCoinSize.Count; i++)
            {
                // Keeps the first index whose total strictly exceeds the limit, not the one before
                // it. With totals 2000, 4000 and 10000, a limit of 4000 selects index 2, and a
                // limit of 10000 or more falls through to the last index.
                if (slotmachineGameInfo.lstCoinSize[i] * slotmachineGameInfo.nMaxBetLineCount > levelMaxCoin)
                {
                    int index = i;
                    if (index < 0)
                    {
                        index = 0;
                    }
                    m_nCurrentCoinSizeIndex = index;
                    break;
                }
                else if (i == slotmachineGameInfo.lstCoinSize.Count - 1)
                {
                    m_nCurrentCoinSizeIndex = slotmachineGameInfo.lstCoinSize.Count - 1;
                }
            }
        }

		//만렙의 Max Total bet가 3000이라면, 
		//	1000에서 Max bet를 triggering 하면 1500이 나와야 하는데
		//	기존 방식으로 해보면 3000이 나옴
		// -> Max Bet를 triggering할 레벨에서는 다음 레벨의 max Total Bet - 1(or 2) 
		// 
		// 
		// 이 찾은 값으로 triggering 한다.
        private long getMaxAvailableTotalBet(long levelMaxCoin)
        {
            // Returns the largest total bet strictly below levelMaxCoin. It returns 0 when the
            // list is empty or even the first total reaches the limit, and the last total when
            // none does. With totals 2000, 4000 and 10000, a limit of 10000 gives 4000 and a limit
            // of 1500 gives 0.
            long prevMaxTotal = 0;
            // Like the index setters, the scan stops at the first total reaching the limit, so the
            // result is the next-lower total only when lstCoinSize ascends.
            for (int i = 0; i < slotmachineGameInfo.lstCoinSize.Count; i++)
            {
                long curMaxTotal = slotmachineGameInfo.lstCoinSize[i] * slotmachineGameInfo.nMaxBetLineCount;
                if (curMaxTotal >= levelMaxCoin)
                {
                    return prevMaxTotal;
                }

                prevMaxTotal = curMaxTotal;
            }
            return prevMaxTotal;
        }

        //만렙의 Max Total bet가 3000이라면, 
        //	1000에서 Max bet를 triggering 하면 1500이 나와야 하는데
        //	기존 방식으로 해보면 3000이 나옴
        // -> Max Bet를 triggering할 레벨에서는 다음 레벨의 max Total Bet - 1(or 2) 
        // 
        // 
        // 이 찾은 값으로 triggering 한다.
        public long getMaxTotalBetByLevel(int level)
        {
            // The level maximum is looked up for the given level.
            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
            // Turns the level's bet limit from HomeModel into the highest total bet this machine
            // offers below it.
            long nextLevelMaxCoin = homeModel.getMaxBetByLevel(level);
            return getMaxAvailableTotalBet(nextLevelMaxCoin);
        } 

        public int incCoinSizeIndex()
        {   
            // Stops at the last index instead of wrapping; the clamped index is returned.
            m_nCurrentCoinSizeIndex++;

            if (m_nCurrentCoinSizeIndex >= slotmachineGameInfo.lstCoinSize.Count)
            {
                m_nCurrentCoinSizeIndex = slotmachineGameInfo.lstCoinSize.Count-1;
            }
            return m_nCurrentCoinSizeIndex;
        }

        public int decCoinSizeIndex()
        {   
            m_nCurrentCoinSizeIndex--;

            if (m_nCurrentCoinSizeIndex < 0)
            {
                m_nCurrentCoinSizeIndex = 0;
            }
            return m_nCurrentCoinSizeIndex;
        }

        // 현재 베팅금액
        public long getCurrentTotalBet()
        {
            // Returns 0 rather than indexing past the list, which also covers an empty list with
            // index 0.
            if(m_nCurrentCoinSizeIndex >= slotmachineGameInfo.lstCoinSize.Count)    return 0;

            return slotmachineGameInfo.lstCoinSize[m_nCurrentCoinSizeIndex] * slotmachineGameInfo.nMaxBetLineCount;
        }
        // 슬롯 한계베팅금액
        public long getSlotMexTotalBet()
        {
            if (slotmachineGameInfo.lstCoinSize.Count <= 0) return 0;

            return slotmachineGameInfo.lstCoinSize[slotmachineGameInfo.lstCoinSize.Count - 1] * slotmachineGameInfo.nMaxBetLineCount;
        }

        // 다음 베팅금액
        public long getNextTotalBet()
        {
            // At the top coin size there is no next bet, so 0 is returned.
            if(m_nCurrentCoinSizeIndex+1 >= slotmachineGameInfo.lstCoinSize.Count)    return 0;

            return slotmachineGameInfo.lstCoinSize[m_nCurrentCoinSizeIndex+1] * slotmachineGameInfo.nMaxBetLineCount;
        }

        // 최소배팅금액
        public long getMinBet()
        {
            if (slotmachineGameInfo.lstCoinSize.Count <= 0)    return 0;

            return slotmachineGameInfo.lstCoinSize[0] * slotmachineGameInfo.nMaxBetLineCount; ;
        }

        // 현재 베팅금액이 최대값 이냐?
        public bool isCurrentBetMax()
        {
            return m_nCurrentCoinSizeIndex == slotmachineGameInfo.lstCoinSize.Count-1;
        }

        public long getCurrentCoinSize()
        {
            // Returns the per-line coin size, not multiplied by the line count.
            if(m_nCurrentCoinSizeIndex >= slotmachineGameInfo.lstCoinSize.Count)    return 0;
            
            return slotmachineGameInfo.lstCoinSize[m_nCurrentCoinSizeIndex];
        }


        public SymbolData getSymbolData(int col, int row)
        {
            SingleSpinResultInfo spinResult = m_spinResultMan.getCurrentSpin();
            // Before any spin result exists there is nothing to look up, so null is returned.
            if (spinResult == null)
            {   
                return null;
            }

            ReelsData srd = reelsData;
            // Read from the current mode's reel set at the current spin's stop positions.
            SymbolData symData = srd.getSymbolData(spinResult.reelStopPos, col, row);

            return symData;
        }

        // 페이라인에서 와일드를 제외한 심볼을 가져온다.
        public int getPaylineSymbolID(List<Telsavex.Dar2.SlotMachine._CellInfo> cells)
        {
            SingleSpinResultInfo spinResult = m_spinResultMan.getCurrentSpin();
            if (spinResult == null)
            {   
                return 0;
            }
            ReelsData srd = reelsData;

            int id = 0;
            // Cells are checked in payline order and the first non-wild symbol wins. For example,
            // cells holding wild, wild, then symbol 5 give 5. If every cell is wild, the list is
            // empty or no spin exists, the result is 0.
            for (int i=0; i<cells.Count; i++)
            {
                int symbolId = (int)srd.getSymbolData(spinResult.reelStopPos, cells[i].nCol, cells[i].nRow);

                if (!SymbolDefine.IsWild(symbolId))
                {   
                    id = symbolId;
                    break;
                }
            }

            return id;
        }

        public virtual bool isFreespinMode()
        {
            // Checks the next spin, whereas isJackpotGameMode checks the current one.
            SingleSpinResultInfo resultInfo = spinResultMan.getNextSpin();

            if(null != resultInfo && resultInfo.eSpinMode == SpinMode.Freespin)
            {
                return true;
            }

            return false;
        }

        public virtual bool enterBonsuGameMode()
        {
            return false;
        }

        public virtual bool isJackpotGameMode()
        {
            SingleSpinResultInfo resultInfo = spinResultMan.getCurrentSpin();
            return null != resultInfo && resultInfo.isJackpot();
        }

        public virtual bool enterJackpotSpinMode()
        {
            return false;
        }

        public virtual bool exitJackpotSpinMode()
        {
            return false;
        }

        public virtual float getTotalWinDuration (long llWinMoney, long TotalBet)
        {
            // A zero win or zero bet gives no duration, which also avoids dividing by zero.
            if( 0 == llWinMoney || TotalBet == 0)
            {
                return 0;
            }

            double rate = (double)llWinMoney/TotalBet;

            // Half the win-to-bet ratio in seconds, clamped to 1..15, and to at most 2.5 in free
            // spins. A win of 10000 on a 1000 bet gives 5 seconds, or 2.5 in free spins; a win of
            // 500 gives 1.
            float duration = (float)rate/2;

            if(duration < 1)
            {
                duration = 1; 
            }
            if(duration > 15)
            {
                duration = 15;
            }
            if( galdetra.Slot.SpinMode.Freespin == currentSpinMode)
            {
                if(duration > 2.5f)
                {
                    duration = 2.5f;
                }
            }
            
            return duration;
        }

        public virtual long getJackpotModeWinMoney()
        {
            return 0;
        }

        public virtual void onSpinPacketResultComplete()
        {   
            // Resets the result manager's current index once the spin packet has been handled.
            spinResultMan.resetCurrentIndex();
        }
    }
}
