//서버로 부터 넘어오는 Packet을 처리 후, 필요한 정보(릴 정지 위치, 당첨 정보, 잭팟 정보)만 가지고 있는 스핀 1회 결과 객체입니다.
namespace galdetra.Slot
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using Telsavex.Dar2.SlotMachine;
    using SlotFramework;
    using galdetra.LanleRex;

    /// <summary>
    /// One spin step as the presentation uses it: its mode, reel stop positions, payline and
    /// special-symbol wins, jackpot data and extra money added on top.
    /// </summary>
    public class SingleSpinResultInfo
    {
        public SpinMode eSpinMode = SpinMode.Normal;
        
        public int nRespinCount = 0;//재회전 수
        public int nExtraSpinRemainCount = 0;//추가 회전 남은 횟수
        public int nExtraSpinAcquireCount = 0;//추가 회전 획득한 횟수
        
        public ReelStopPos reelStopPos = new ReelStopPos();         //릴 멈출때 위치(서버에서 제공)
        
        public long llExtraWinMoney = 0L;                   //추가 당첨 금액
        
        public PaylineResult payLineResult = new PaylineResult();
        
        public Jackpot.Type eJackpotType;         //잭팟 타입
        public long llJackpotPrize = 0;                     //잭팟 당첨 금액
        
        public long llcascadeTotalPrize = 0L;               //여러번 캐스캐이드 당첨 금액
        
        public void setReelStopPos(List<byte> stopPos)//from서버
        {
            // Each overload clears first, so a call replaces the stop positions rather than
            // appending to them.
            reelStopPos.Clear();
            for(int i =0; i < stopPos.Count; i++)
            {
                reelStopPos.Add(stopPos[i]);
            }
        }
        
        public void setReelStopPos(List<uint> stopPos)//from서버
        {
            reelStopPos.Clear();
            for(int i =0; i < stopPos.Count; i++)
            {
                reelStopPos.Add((int)stopPos[i]);
            }
        }
        
        public void setReelStopPos(List<int> stopPos)//from서버
        {
            reelStopPos.Clear();
            for(int i =0; i < stopPos.Count; i++)
            {
                reelStopPos.Add(stopPos[i]);
            }
        }
        
        public long llTotalWinMoney        //당첨 금액
        {
            get
            {
                // Sums the prizes of every line win and every special-symbol win, then adds
                // llExtraWinMoney once. With line prizes 100, special prizes 50 and extra 20 the
                // result is 170.
                long llTotalWinMoney = 0L;
				if( payLineResult != null)
				{
                    for(int i = 0; i < payLineResult.lstWinningInfo.Count; i++)
                    {
                        llTotalWinMoney += payLineResult.lstWinningInfo[i].llPrize;
                    }
                    for(int i = 0; i < payLineResult.lstSpecialSymbolInfo.Count; i++)
                    {
                        llTotalWinMoney += payLineResult.lstSpecialSymbolInfo[i].llPrize;
                    }
				}

                return llTotalWinMoney + llExtraWinMoney;
            }
        }
		
		//Scatter심볼당첨금액
        public long llScreenHitWinMoney
        {
            get
            {
                long llWinMoney = 0L;
				if( payLineResult != null)
				{
                    for(int i = 0; i < payLineResult.lstSpecialSymbolInfo.Count; i++)
                    {
                        llWinMoney += payLineResult.lstSpecialSymbolInfo[i].llPrize;
                    }
				}

                // llExtraWinMoney is added here and again in llLineHitWinMoney. With the same
                // numbers (100 line, 50 special, 20 extra) this gives 70 and the line figure gives
                // 120, so their sum is 190 while llTotalWinMoney is 170.
                return llWinMoney + llExtraWinMoney;
            }
        }
		
		//Scatter심볼당첨금액은 제외
        public long llLineHitWinMoney
        {
            get
            {
                long llWinMoney = 0L;
				if( payLineResult != null)
				{
                    for(int i = 0; i < payLineResult.lstWinningInfo.Count; i++)
                    {
                        llWinMoney += payLineResult.lstWinningInfo[i].llPrize;
                    }
				}

                return llWinMoney + llExtraWinMoney;
            }
        }
        
        public void addExtraWinMoney(long llWinMoney)
        {
            // Accumulates, so several calls in one step add up; nothing here resets it, and each
            // new instance starts at zero.
            llExtraWinMoney += llWinMoney;
        }
        
        
        /// <summary>
        /// Reports true for any type but Jackpot.Type.NONE; llJackpotPrize is kept separately and
        /// is not part of llTotalWinMoney.
        /// </summary>
        public bool isJackpot()
        {
            return eJackpotType != Jackpot.Type.NONE;
        }

        //Freespin 횟수 구해오기
        public virtual int getFreespinCount()
        {
            // Adds nFreeSpinCount over all special-symbol wins, so two scatters awarding 5 and 10
            // give 15; a null list gives 0.
            int freeCount = 0;
			List<_SpecialSymbolInfo> lstScatter = payLineResult.lstSpecialSymbolInfo;
			if(lstScatter != null)
			{
				for(int i = 0; i < lstScatter.Count; i++)
				{
					freeCount += lstScatter[i].nFreeSpinCount;
				}
			}
            
            return freeCount;
        }

    }
}
