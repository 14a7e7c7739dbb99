/*
 * Keeps the symbol strips for normal, free-spin and jackpot-mode reels, built from a GameInfo_Res
 * or swapped in whole, and marks runs of one symbol as linked blocks. setReelDataFromGameInfoRes
 * empties and refills the three existing ReelsData objects, while setReesData replaces the object
 * for one mode. A set handed in through setReesData is therefore cleared in place by the next
 * refill. getReelsData picks the set for a mode, and the block methods walk that set reel by reel,
 * writing nLink and nTotalLinkCount onto the matching symbols.
 */
using UnityEngine;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    //릴 Symbol 정보만 가지고 있는 매니져 입니다.
    //로긴, 전체Restore 직후 릴정보는 GameInfo_Req 를 통해서 받아 옵니다.
    public class ReelDataMan
    {
        public ReelsData lstReels = new ReelsData();
        public ReelsData lstFreeSpinReels = new ReelsData();
        public ReelsData lstJackpotModeReels = new ReelsData();

        public ReelDataMan()
        {
            
        }
        
        public virtual void setReelDataFromGameInfoRes(GameInfo_Res gameInfoRes)
        {
            //일반 게임
            lstReels.Clear();
            for(int i = 0; i < gameInfoRes.lstReel.Count; i++)
            {
                ReelData reelData = makeReelData(gameInfoRes.lstReel[i]);
                lstReels.Add(reelData);
            }

            //프리스핀 릴
            lstFreeSpinReels.Clear();
            for(int i = 0; i < gameInfoRes.lstFreeSpinReel.Count; i++)
            {
                ReelData reelData = makeReelData(gameInfoRes.lstFreeSpinReel[i]);
                lstFreeSpinReels.Add(reelData);
            }

            //잭팟모드 릴
            lstJackpotModeReels.Clear();
            for(int i = 0; i < gameInfoRes.lstJackpotModeReel.Count; i++)
            {
                ReelData reelData = makeReelData(gameInfoRes.lstJackpotModeReel[i]);
                lstJackpotModeReels.Add(reelData);
            }

        }
        
        
        /// <summary>
        /// Casts each symbol id to SymbolData in strip order, so position j of the strip is the
        /// j-th id from the server.
        /// </summary>
        protected virtual ReelData makeReelData(_ReelInfo reelInfo)
        {
            ReelData reelData = new ReelData();
            for(int j = 0; j < reelInfo.lstSymbolId.Count; j++)
            {
                reelData.Add((SymbolData)reelInfo.lstSymbolId[j]);
            }
            return reelData;
        }
        
        //Get / Set 부
        public virtual ReelsData getReelsData(SpinMode eSpinMode)
        {
            // Any mode other than Freespin or Jackpot falls back to the normal reels.
            if(eSpinMode == SpinMode.Freespin)
            {
                return lstFreeSpinReels;
            }
            else if(eSpinMode == SpinMode.Jackpot)
            {
                return lstJackpotModeReels;
            }
            return lstReels;
        }
        
        
        public virtual void makeSymbolMultipleBlock(SpinMode eSpinMode, int nSymbolID, int BlockCount)
        {
            ReelsData getreelsData = this.getReelsData(eSpinMode);
            
            for (int i = 0; i < getreelsData.Count; i++)
            {
                makeSymbolMultipleBlockPerReel(nSymbolID, BlockCount, getreelsData, i);
            }
        }
        
        /// <summary>
        /// The same on every reel of the given reels.
        /// </summary>
        public void makeSymbolMultipleBlockPerReel(int nSymbolID, int BlockCount, ReelsData getreelsData)
        {
            // Non-virtual helper that runs the virtual per-reel overload on every reel of a set
            // passed in directly, rather than one looked up by mode.
            for (int i = 0; i < getreelsData.Count; i++)
            {
                makeSymbolMultipleBlockPerReel(nSymbolID, BlockCount, getreelsData, i);
            }
        }

        public virtual void makeSymbolMultipleBlockPerReel(int nSymbolID, int BlockCount, ReelsData getreelsData, int Reelindex)
        {
            ReelData reelDataList = getreelsData[Reelindex];

            for (int j = 0; j < reelDataList.Count; j++)
			{
                if ((int)reelDataList[j] == nSymbolID)
                {
                    bool bIsBlockComplete = true;

                    // The run check reads up to j + BlockCount - 1; the strip's indexer wraps,
                    // so a run near the end of the strip goes on at its start.
                    for (int t = j + 1; t < j + BlockCount; t++)
                    {
                        if ((int)reelDataList[t] != nSymbolID)
                        {
                            bIsBlockComplete = false;
                            break;
                        }
                    }
         
                    if (bIsBlockComplete)
                    {
                        // nLink counts down along the run. With BlockCount 3 the three cells get
                        // 2, 1 and 0, and every cell gets nTotalLinkCount 3. With BlockCount 1 a
                        // lone match gets nLink 0.
                        int nLink = BlockCount - 1;
                        reelDataList[j].nLink = nLink--;
                        reelDataList[j].nTotalLinkCount = BlockCount;

                        int i = 0;

                        for (i = j + 1; i < j + BlockCount; i++)
                        {
                             reelDataList[i].nLink = nLink--;
                             reelDataList[i].nTotalLinkCount = BlockCount;
                        }

                        // Resumes the scan after the block, so a run of four matches with
                        // BlockCount 3 marks the first three and starts a fresh check at the
                        // fourth.
                        j = i - 1;
                    }
                }
            }
        }

        public virtual void setReesData (SpinMode eSpinMode, ReelsData reelsData)
        {
            // Replaces the stored reference for that mode; modes other than Normal, Freespin and
            // Jackpot are ignored.
            if (eSpinMode == SpinMode.Normal)
            {
                lstReels = reelsData;
            }
			else if (eSpinMode == SpinMode.Freespin)
            {
                lstFreeSpinReels = reelsData;
            }
			else if (eSpinMode == SpinMode.Jackpot)
            {
                lstJackpotModeReels = reelsData;
            }
        }
    }
} //end namespace
