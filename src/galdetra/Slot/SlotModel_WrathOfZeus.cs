/*
 * Game model. It supplies this game's result manager and adjusts reel symbol data. After game info
 * arrives it zeroes nParam1 on every scatter and sets BONUS1's llParam3 to the current total bet,
 * on both normal and free-spin strips. The reelsData getter then writes each multiplier cell's
 * freespinCount into the strip symbol at that screen position and refreshes the BONUS1 bet value.
 * The bonus game is entered when the spin's multiplier is positive.
 */
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SlotModel_WrathOfZeus : SlotModel
    {
        public const int MAX_TREASURE_COUNT = 180;
        public SlotModel_WrathOfZeus()  {
        }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_WrathOfZeus();
        }

        public SpinResultMan_WrathOfZeus spinResultMan
        {
            get
            {
                return (SpinResultMan_WrathOfZeus) m_spinResultMan;
            }
        }

        public override void setGameInfoRes(GameInfo_Res gameInfoRes)
        {
            base.setGameInfoRes(gameInfoRes);

            // The normal and free-spin strips get identical treatment. Because this runs once per
            // game info, the reelsData getter sets llParam3 again for later bet changes.
            ReelsData reels = m_reelDataMan.lstReels;
            for (int i = 0; i < reels.Count; i++)
            {
                ReelData reel = reels[i];
                for (int j = 0; j < reel.Count; j++)
                {
                    if (reel[j].id == SymbolDefine.SCATTER1 || reel[j].id == SymbolDefine.SCATTER2)
                    {
                        reel[j].nParam1 = 0;    // Freespin increase
                    }
                    
                    if (reel[j].id == SymbolDefine.BONUS1)
                    {
                        reel[j].llParam3 = MachineStatus.currentTotalBet;   
                    }
                }
            }
            
            reels = m_reelDataMan.lstFreeSpinReels;
            for (int i = 0; i < reels.Count; i++)
            {
                ReelData reel = reels[i];
                for (int j = 0; j < reel.Count; j++)
                {
                    if (reel[j].id == SymbolDefine.SCATTER1 || reel[j].id == SymbolDefine.SCATTER2)
                    {
                        reel[j].nParam1 = 0;    // Freespin increase
                    }

                    if (reel[j].id == SymbolDefine.BONUS1)
                    {
                        reel[j].llParam3 = MachineStatus.currentTotalBet;   
                    }
                }
            }
        }

        public override ReelsData reelsData
        {
            get
            {
                // The writes below go into the reels object returned by the base getter.
                ReelsData returnReels = base.reelsData;
                SingleSpinResultInfo_WrathOfZeus spinInfo = spinResultMan.getCurrentSpin();

                if (spinInfo != null)
                {
                    
                    if (spinInfo.lstMultipliers != null)
                    {
                        for (int i = 0; i < spinInfo.lstMultipliers.Count; i++)
                        {
                            int col = spinInfo.lstMultipliers[i].nCol;
                            int reelStopPos = spinInfo.reelStopPos[col];
                            // This index can run past the reel's length near the end of a strip;
                            // the reel's indexer wraps it.
                            int screenRow = reelStopPos + spinInfo.lstMultipliers[i].nRow;
                            
                            returnReels[col][screenRow].nParam1 = spinInfo.lstMultipliers[i].freespinCount;
                        }
                    }

                    
                    // The BONUS1 bet refresh runs only when a current spin exists.
                    for (int i = 0; i < returnReels.Count; i++)
                    {
                        ReelData reel = returnReels[i];
                        for (int j = 0; j < reel.Count; j++)
                        {
                            
                            if (reel[j].id == SymbolDefine.BONUS1)
                            {
                                reel[j].llParam3 = MachineStatus.currentTotalBet;   
                            }
                        }
                    }
                }
                return returnReels;
            }
        }

        /// <summary>
        /// True only when a current spin exists and its multiplier is above zero; a null spin or a
        /// multiplier of 0 gives false.
        /// </summary>
        public override bool enterBonsuGameMode()
        {
            SingleSpinResultInfo_WrathOfZeus spinInfo = spinResultMan.getCurrentSpin();
            if (spinInfo != null && spinInfo.multi > 0)
            {
                return true;
            }
            return false;
        }
    }
}
