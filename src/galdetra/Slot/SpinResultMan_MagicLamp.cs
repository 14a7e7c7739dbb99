/*
 * Holds one spin round's list of per-spin results with a cursor over it, along with the user-side
 * outcome of the latest spin response. setSpinResUserInfo copies the server's user info into these
 * fields and into the global user, home and promotion models, and the getters below read those
 * fields back. addSingleSpinResult appends each result and stamps it with running extra-spin
 * counts. moveNextSpin then walks the list from index -1, and the current, next and last getters
 * read around the cursor. clearResult resets the round, and the removeLast methods trim freespin
 * or jackpot-respin entries backward from the cursor.
 */
namespace galdetra.Slot
{
    using System.Collections.Generic;
    using UnityEngine;
	using Telsavex.Dar2.SlotMachine;
    using SlotFramework;
    using galdetra.LanleRex;

    public class SpinResultMan
    {
        /// <summary>
        /// The value -1 means the cursor is before the first result, so the first moveNextSpin
        /// lands on index 0. At the end the cursor is held at Count, and getCurrentSpin returns
        /// null for both -1 and Count.
        /// </summary>
        protected int   m_nCurrentIndex = -1;
        /// <summary>
        /// Running number of extra spins still owed, carried from one addSingleSpinResult call to
        /// the next; only clearResult sets it back to zero.
        /// </summary>
        protected int   m_nExtraSpinRemainCount = 0;
        
        /// <summary>
        /// Win money from the latest response; clearFinalAddMoney hands it out once and zeroes it.
        /// </summary>
        protected long  m_llFinalAddMoney = 0L;
        protected long  m_llFinalBankroll = 0L;     //크레딧의 잔액
        protected long  m_llTotalBet = 0L;          //총 배팅금액
        protected long m_jackpotSumInJackpotSpinMode = 0;       //잭팟 보너스 게임 중 얻은 잭팟 총 합
        protected long m_totalWinMoneyInJackpotSpinMode = 0;    //잭팟 보너스 게임 중 얻은 총 머니
        protected bool  m_bLevelUp = false;  //레벨업 여부
        protected int   m_nPrevLevel;    //레벨업 하기 전의 레벨
        protected long  m_llLevelUpBonusBase = 0L;
        protected long  m_llLevelUpBonus = 0L;      //레벨업 보너스(크레딧)
        protected bool  m_bLevelBPUp = false;//레벨업하여 BP(Boomplier)가 바뀌었는가?
        protected int   m_VIPPointAdd=0;    //VIP포인트 추가 됨
        protected int   m_nLevelUpItemMultiplier = 0; //레벨업 아이템 배수
        protected float m_levelBoomplierWas;      //레벨업 하기 전의 BP
        protected bool m_b1stMissionComplete = false;   //1차 미션을 완료했는가
        /// <summary>
        /// First deal offer of the latest response, held until checkDealOffer passes it on to the
        /// home model.
        /// </summary>
        protected _DealInfo m_dealOfferRecved = null;
		protected bool m_bAllin = false;                // 잔액이 총 배팅금액보다 적은 스핀
    
        /// <summary>
        /// 슬롯머신 결과 처리
        /// </summary>
        protected List<SingleSpinResultInfo> m_lstResult = new List<SingleSpinResultInfo>();

        public SpinResultMan() { }
    
        /// <summary>
        /// 슬롯머신 결과 리스트에서 다음 결과를 읽는다
        /// </summary>
        public virtual bool moveNextSpin()
        {
            // Example: with 3 results and the cursor at 2, the index becomes 3 and bOk is false.
            // The clamp keeps the index at Count on repeated calls, so getLastSpin then still
            // returns the final result.
            m_nCurrentIndex++;
            var bOk = m_nCurrentIndex < m_lstResult.Count;
            if(bOk == false)
                m_nCurrentIndex = m_lstResult.Count;
            return bOk;
        }
        
        //Spin 결과 값 중,유저관련 정보 처리
        public virtual void setSpinResUserInfo(SpinResponseUserInfo userinfo)
        {
            //set
            m_llFinalAddMoney = userinfo.addSlotWinMoney;
            m_llFinalBankroll = userinfo.finalMoney;
            // Example: 100 per line × 25 lines gives 2500; this value is also used for the all-in
            // test at the end of the method.
            m_llTotalBet = userinfo.llBetPerLine * userinfo.nBetLineCount;

            //machine status 값 변경
            MachineStatus.llBetPerLine = userinfo.llBetPerLine;
            MachineStatus.nBetLineCount = userinfo.nBetLineCount;
            
            // promoData is only used when a VIP free-money bonus arrives.
            PromotionModel promoData = JobMaker.globalDataBox.getData<PromotionModel>();
            //Level & BP Up
            //2020.12.01 boomReward의 리스트로..
            if(userinfo.boomReward.Count > 0)
            {
              // Only the first boomReward entry is read; any later entries are ignored.
              BoomRewardInfo rewardInfo = userinfo.boomReward[0];
              m_llLevelUpBonus = rewardInfo.LVUpMoney;
              m_bLevelUp = m_llLevelUpBonus > 0;
              // This compares against the global BP before setBP replaces it below, as does saving
              // the previous BP. Both lines must stay above the setBP call.
              m_bLevelBPUp = rewardInfo.nowLV_BP > GlobalInfo.userinfo.levelBoomplier;
              m_VIPPointAdd = rewardInfo.VIPPtAdd;
              
              //레벨업 보너스 곱셈 아이템 정보
              m_nLevelUpItemMultiplier = rewardInfo.LVUpItemMultiplier;
              
              //레벨업 하기 전의 BP
              m_levelBoomplierWas = GlobalInfo.userinfo.levelBoomplier;
              
              //Boomplier갱신
              GlobalInfo.userinfo.setBP(rewardInfo.nowVip_BP, rewardInfo.nowLV_BP, 
                            rewardInfo.wasVip_BP, rewardInfo.wasLV_BP);
              GlobalInfo.userinfo.boomboomBonus = rewardInfo.nowBoomBonus;
              GlobalInfo.userinfo.boomboomBonusWas = rewardInfo.wasBoomBonus;
              //동적 레벨업보상 표시 정보
              GlobalInfo.userinfo.nextLevelupBonus = rewardInfo.next_LVBonus;
              GlobalInfo.userinfo.nextLevelupBonusUseLevelBoom = rewardInfo.next_LVBonus_LVBoom;
              
              //VIP 포인트 추가
              GlobalInfo.userinfo.vipPoint += m_VIPPointAdd;
              //VIP레벨(VIP티어)의 최소/최대 포인트 갱신
              GlobalInfo.userinfo.minVIPTierPoint = rewardInfo.minVIPPt;
              GlobalInfo.userinfo.maxVIPTierPoint = rewardInfo.maxVIPPt;
              //VIP티어 갱신
              GlobalInfo.userinfo.vipTier = rewardInfo.nowVIP;   
              //VIP 레벨업 보상
              GlobalInfo.userinfo.vipTierUpBonus = rewardInfo.VIPUpMoney;
                            
              //VIP 무료 지급 보너스 갱신
              if (rewardInfo.nowVIPFreeMoneyBonus > 0)
              {
                  // The new bonus is written only when the VIP promotion entry exists; a missing
                  // entry is skipped without error. A bonus of zero or less leaves the stored
                  // amount unchanged.
                  PromoInfo promoInfo = promoData.findPromoInfo(PromotionModel.PROMO_VIPBONUS);
                  if (promoInfo != null)
                  {
                      promoInfo.bonusMoney = rewardInfo.nowVIPFreeMoneyBonus;
                  }                  
              }
            }
            else
            {
              // With no reward entry, these per-spin reward values are zeroed so the getters don't
              // report the previous spin's reward.
              m_llLevelUpBonus = 0;
              m_llLevelUpBonusBase = 0;
              m_bLevelBPUp = false;
              m_VIPPointAdd = 0;
              m_bLevelUp = false;
            }

            
            //AP Level
            m_bLevelUp = userinfo.nowLevel > GlobalInfo.userinfo.level;
            // Both the level comparison and the saved level read the global level, so they must
            // run before it is replaced with nowLevel. For example, going from level 9 to 10 gives
            // isLevelUp true and getPrevLevel 9.
            m_nPrevLevel = GlobalInfo.userinfo.level;   //그 전에 데이터 보존

            GlobalInfo.userinfo.exp = userinfo.nowExp;
            GlobalInfo.userinfo.maxLevelExp = userinfo.maxLevelExp;
            GlobalInfo.userinfo.minLevelExp = userinfo.minLevelExp;
            GlobalInfo.userinfo.level = userinfo.nowLevel;
    
            //Mission
            m_b1stMissionComplete = false;
            // A cleared daily mission in the response takes precedence. Otherwise the spin, bet
            // and big-win counters update the daily mission progress.
            HomeModel homeData = JobMaker.globalDataBox.getData<HomeModel>();
            if(userinfo.DMS_Cleared.Count > 0)
            {
                homeData.setMission(null, userinfo.DMS_Cleared[0]);
            }
            else
            {
                homeData.dailyMission.setDMissionBySpin(userinfo.DMS_Spin, userinfo.DMS_Bet, userinfo.DMS_BigWin);
            }
            
            homeData.ljInfo.DiaDeposit   = userinfo.diaDeposit;
			homeData.ljInfo.StarDeposit  = userinfo.starDeposit;
            
            if (userinfo.fmInfo.Count > 0)
            {
                // completeCurStep is checked before and after setMission. The flag becomes true
                // only when the step goes from incomplete to complete in this response, so a step
                // finished on an earlier spin is not reported again.
                bool bFirstMissionCompleted = homeData.firstMission.completeCurStep();
                homeData.setMission(userinfo.fmInfo[0], null);
                bool bFirstMissionCompleteCheck = homeData.firstMission.completeCurStep();
                
                if(bFirstMissionCompleted == false && bFirstMissionCompleteCheck)
                {
                    //첫미션 클리어됐음.
                    m_b1stMissionComplete = true;
                }
            }
            
            // 리그 정보
            {
                homeData.leagueInfo.InGameBaseinfo = userinfo.LGbaseinfo;

                // The league user list is replaced as a whole with the one in the response.
                homeData.leagueInfo.InGameUsers = userinfo.LGusers;
                //rankerinfo는 1개
                if(userinfo.rankerInfo.Count > 0)
                {
                    //1명의 랭커 IN_GAME 정보
                    homeData.leagueInfo.rankerPrize = userinfo.rankerInfo[0];
                }
            }

			// Only the first offer is kept, and it replaces any earlier offer that checkDealOffer
			// has not yet consumed.
			m_dealOfferRecved = ( ( userinfo.dealOffer.Count > 0 ) ? ( userinfo.dealOffer[0] ) : ( null ) ) ;

			// Example: finalMoney 1000 against a 2500 total bet marks the spin as all-in.
			m_bAllin = userinfo.finalMoney < m_llTotalBet;
        }
        
        
        public long getTotalBet()
        {
            return m_llTotalBet;
        }
        
        
        /// <summary>
        /// Read-and-reset: a second call returns 0 until the next setSpinResUserInfo.
        /// </summary>
        public long clearFinalAddMoney()
        {
            long final = m_llFinalAddMoney;
            m_llFinalAddMoney = 0L;
            return final;
        }

        public long getFinalAddMoney()
        {
            return m_llFinalAddMoney;
        }
        
        /// <summary>
        /// While the cursor is still -1, this is true whenever the list has at least one result.
        /// </summary>
        public bool peekNextSpin()
        {
            if (m_nCurrentIndex + 1 < m_lstResult.Count)
                return true;
            return false;
        }
        
        
        //======================
        //Spin Result
        //======================
        ///<summary>
        ///프리스핀 진입 직전 Spin 결과
        ///</summary>
        public SingleSpinResultInfo getSpinBeforeFreespin()
        {
            // Walks backward from the cursor and returns the current spin itself if it isn't a
            // freespin. It returns null when the cursor is -1, when the cursor sits at Count past
            // the end, or when every earlier entry is a freespin.
            for(int i = m_nCurrentIndex; i >=0 && i < m_lstResult.Count; i--)
            {
              if(m_lstResult[i].eSpinMode != SpinMode.Freespin)
              {
                return m_lstResult[i];
              }
            }
            return null;
        }
        
        
        
        ///<summary>
        ///Freespin이 아닌 스핀 중 리스핀 횟수가 가장 많은 스핀인가?
        ///</summary>
        public virtual bool isSpinFinalWinAddSpin(SingleSpinResultInfo spin)
        {
            //Normal 스핀만 처리
            if(spin.eSpinMode != SpinMode.Freespin)
            {
                // Only non-freespin results count toward the maximum. Example: respin counts 0, 1
                // and 2 match only the spin with 2. When no spin has respins, the maximum is 0, so
                // every normal spin matches.
                int nMaxRespinCount = 0;
                for(int i = 0; i < m_lstResult.Count; i++)
                {
                    if(m_lstResult[i].eSpinMode == SpinMode.Freespin)
                        continue;
                        
                    if(m_lstResult[i].nRespinCount > nMaxRespinCount)
                        nMaxRespinCount = m_lstResult[i].nRespinCount;
                }
                return nMaxRespinCount == spin.nRespinCount;
            }
            return false;
        }
        
        ///<summary>
        ///현재 결과 상태
        ///</summary>
        public SingleSpinResultInfo getCurrentSpin()
        {
            if (m_nCurrentIndex < 0)
                return null;
            
            if (m_nCurrentIndex >= m_lstResult.Count)
                return null;
            
            return m_lstResult[m_nCurrentIndex];
        }
        
        //이전 스핀 결과 : 연출용으로 이전스핀결과를 볼 필요가 있을 수 있다.
        public SingleSpinResultInfo getLastSpin()
        {
            // Example: after moveNextSpin returns false the cursor is at Count, so this returns
            // the final result.
            int nPrevIndex = m_nCurrentIndex - 1;
            if (nPrevIndex < 0)
                return null;
            
            if (nPrevIndex >= m_lstResult.Count)
                return null;
            
            return m_lstResult[nPrevIndex];
        }
        
        protected virtual void addSingleSpinResult(SingleSpinResultInfo singleSpinResultInfo)
        {
            // A result with no respins uses up one owed extra spin; a respin does not. The stamped
            // remaining count excludes what this result grants, which is added only after the list
            // append. Example: remaining 0 and a result granting 10 is stored as remaining 0 and
            // acquired 10, and the running count becomes 10. The next freespin is then stored with
            // remaining 9.
            if(singleSpinResultInfo.nRespinCount == 0 && m_nExtraSpinRemainCount > 0)
                m_nExtraSpinRemainCount--;

            var acquireCount = singleSpinResultInfo.getFreespinCount();

            singleSpinResultInfo.nExtraSpinRemainCount = m_nExtraSpinRemainCount;
            singleSpinResultInfo.nExtraSpinAcquireCount = acquireCount;
          
            m_lstResult.Add(singleSpinResultInfo);
          
            m_nExtraSpinRemainCount += acquireCount;
        }
        
        /// <summary>
        /// Level, VIP and jackpot-mode values are left untouched here; the jackpot totals have
        /// their own reset.
        /// </summary>
        public void clearResult()
        {
            m_llTotalBet = 0L;
            m_llFinalAddMoney = 0L;

            m_nExtraSpinRemainCount = 0;
            m_nCurrentIndex = -1;
            
            m_lstResult.Clear();
            
            m_dealOfferRecved = null;
            
            m_b1stMissionComplete = false;
        }

        /// <summary>
        /// An empty list leaves the cursor as it is. Since the cursor is set to 0 rather than -1,
        /// the next moveNextSpin goes to index 1.
        /// </summary>
        public void resetCurrentIndex()
        {
            if (m_lstResult.Count > 0)
                m_nCurrentIndex = 0;
        }

        ///<summary>
        ///다음 스핀 결과
        ///</summary>
        public SingleSpinResultInfo getNextSpin()
        {
            int nNextIndex = m_nCurrentIndex + 1;
            if (nNextIndex >= m_lstResult.Count)
                return null;
            
            return m_lstResult[nNextIndex];
        }
        
        
        /// <summary>
        /// When there is no next result, the mode reported is Normal.
        /// </summary>
        public SpinMode nextSpinMode
        {
            get
            {
                //check
                var spinResultInfo = getNextSpin();
                if(spinResultInfo == null)
                {
                    return SpinMode.Normal;
                }
                else
                {
                    return spinResultInfo.eSpinMode;
                }
            }
        }
        
        public SpinMode currentSpinMode
        {
            get
            {
                //check
                var spinResultInfo = getCurrentSpin();
                if(spinResultInfo == null)
                {
                    return SpinMode.Normal;
                }
                else
                {
                    return spinResultInfo.eSpinMode;
                }
            }
        }

        ///<summary>
        ///SpinResult가 총 몇개인가?
        ///<summary>
        public int spinResultCount()
        {
            return m_lstResult.Count;
        }
        

        //API 
        public int getSpinCountRemain()
        {
            // Returns the remaining count stamped onto the current result when it was added.
            SingleSpinResultInfo currentSpinInfo = getCurrentSpin();
            if(currentSpinInfo != null)
                return currentSpinInfo.nExtraSpinRemainCount;
            else
                return 0;
        }

        public int getSpinCountTotal()
        {
            // Example: 9 remaining plus 3 acquired on this spin gives a total of 12.
            SingleSpinResultInfo currentSpinInfo = getCurrentSpin();
            if(currentSpinInfo != null)
                return (currentSpinInfo.nExtraSpinRemainCount + currentSpinInfo.nExtraSpinAcquireCount);
            else
                return 0;
        }


        ///<summary>
        ///가장 마지막에 얻은 FreeSpin 카운트
        ///</summary>
        public virtual int getLastFreespinCount()
        {
            // Counts backward from the cursor through consecutive freespin results, counting only
            // those with no respins, and stops at the first non-freespin or the list start.
            // Example: Normal, Free(0), Free(1), Free(0) with the cursor at 3 gives 2.
            int freespins = 0;
            int nCurrentIndex = m_nCurrentIndex;
            do 
            {
                if (nCurrentIndex < 0 || nCurrentIndex >= m_lstResult.Count)
                    break;
                
                var singleSpinResultInfo = m_lstResult[nCurrentIndex];
                if(singleSpinResultInfo.eSpinMode == SpinMode.Freespin)
                {
                    if(singleSpinResultInfo.nRespinCount == 0)
                        freespins++;

                    nCurrentIndex -= 1;
                }
                else
                {
                    break;
                }

                
            } while(true);

            return freespins;
        }
        
        public virtual void removeLastFreeSpinResult()
        {
            // Removes consecutive freespin results backward from the cursor, leaving the cursor on
            // the nearest remaining earlier entry, or -1 if the list start is reached. Entries
            // after the cursor are kept and shift down.
            int nCurrentIndex = m_nCurrentIndex;
            do 
            {
                if (nCurrentIndex < 0 || nCurrentIndex >= m_lstResult.Count)
                    break;
                
                var singleSpinResultInfo = m_lstResult[nCurrentIndex];
                if(singleSpinResultInfo.eSpinMode == SpinMode.Freespin)
                {
                    m_lstResult.RemoveAt(nCurrentIndex);
                    nCurrentIndex -= 1;
                }
                else
                {
                    break;
                }

                
            } while(true);
            
            m_nCurrentIndex = nCurrentIndex;
        }
        
        public virtual void removeLastBonusSpinResult()
        {
            // Works like removeLastFreeSpinResult, but removes only jackpot results with respins.
            // A jackpot result with no respins stops the walk.
            int nCurrentIndex = m_nCurrentIndex;
            do 
            {
                if (nCurrentIndex < 0 || nCurrentIndex >= m_lstResult.Count)
                    break;
                
                var singleSpinResultInfo = m_lstResult[nCurrentIndex];
                if(singleSpinResultInfo.eSpinMode == SpinMode.Jackpot && singleSpinResultInfo.nRespinCount > 0)
                {
                    m_lstResult.RemoveAt(nCurrentIndex);
                    nCurrentIndex -= 1;
                }
                else
                {
                    break;
                }

                
            } while(true);
            
            m_nCurrentIndex = nCurrentIndex;
        }
        
        
        /// <summary>
        /// 잭팟 보너스 게임 처리
        /// </summary>
        public void addJackpotSpinModeMoney(long totalWinMoney, long jackpotWin)
        {
            // Both totals keep growing until resetJackpotSpinMode is called; clearResult does not
            // reset them.
            m_jackpotSumInJackpotSpinMode += jackpotWin;      // 잭팟 보너스 게임 중 얻은 잭팟 총 합
            
            m_totalWinMoneyInJackpotSpinMode += totalWinMoney;   //잭팟 보너스 게임 중 얻은 총 머니
        }
        
        public void resetJackpotSpinMode()
        {
            m_jackpotSumInJackpotSpinMode = 0;      // 잭팟 보너스 게임 중 얻은 잭팟 총 합
            
            m_totalWinMoneyInJackpotSpinMode = 0;   //잭팟 보너스 게임 중 얻은 총 머니
        }
        
        public long getJackpotSpinModeTotalWinMoney()
        {
            return m_totalWinMoneyInJackpotSpinMode;
        }
        
        public long getJackpotSpinModeTotalJackpot()
        {
            return m_jackpotSumInJackpotSpinMode;
        }

        public bool isLevelUp()
        {
            return m_bLevelUp;
        }
        
        //레벨업 보상
        public long getLevelUpBonus()
        {
            return m_llLevelUpBonus;
        }
        
        //레벨업 보상에 적용되는 아이템 배수
        public int getLevelUpItemMultiplier()
        {
            return m_nLevelUpItemMultiplier;
        }
        
        //레벨업 하기 전의 BP
        public float getLevelBoomplierWas()
        {
            return m_levelBoomplierWas;
        }
        
        //VIP추가 포인트
        public int getVIPAddPoint()
        {
            return m_VIPPointAdd;
        }
        
        public bool isFMissionComplete()
        {
            return m_b1stMissionComplete;
        }
        
        public int getPrevLevel()
        {
            return m_nPrevLevel;
        }
        
		public bool checkDealOffer()
		{
			// The offer is handed to the home model once and then cleared whatever importDealInfo
			// returns, so the next call returns false.
			if( m_dealOfferRecved != null )
			{
			    HomeModel homeData = JobMaker.globalDataBox.getData< HomeModel >();
				bool bResult = homeData.importDealInfo( m_dealOfferRecved );
				m_dealOfferRecved = null;
				return bResult;
			}
			return false;
		}

		public bool isAllinSpin()
		{
			return m_bAllin;
		}
    }
}
