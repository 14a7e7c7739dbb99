/*
 * Extends the stoppable machine with VegasCatch rules for which reels may spin and which sounds
 * play. When a sticky symbol layer exists, reels 2 and 3 stay still in free-spin mode, and
 * setOnlyReelSpin can limit spinning to a single reel; past these rules the base class decides.
 * The sound hooks pick the loop sound from the MachineStatus mode flags and suppress the per-reel
 * stop sound for held or fully sticky reels.
 */
using SlotFramework;

namespace galdetra.Slot
{
    public class Machine_VegasCatch : StoppableMachine
    {
        /// <summary>
        /// Index of the only reel allowed to spin; -1, or any negative value, leaves every reel to
        /// the remaining rules.
        /// </summary>
        int m_iOnlyReelSpin = -1;

        public Machine_VegasCatch() : base(){}

        public void setOnlyReelSpin(int iReel)
        {
            m_iOnlyReelSpin = iReel;
        }

         /// <summary>
         /// Both restrictions apply only when m_stickySymbolLayer is set, and a reel that passes
         /// them still needs base.isReelSpinable to agree.
         /// </summary>
         public override bool isReelSpinable(int iReel)
        {
            if (m_stickySymbolLayer != null)
            {
                if ( MachineStatus.bFreeSpinMode == true)
                {
                    if (iReel == 2 || iReel == 3)
                    {
                        return false;
                    }
                }

                if (m_iOnlyReelSpin >= 0 && m_iOnlyReelSpin != iReel)
                    return false;
            }
            return base.isReelSpinable(iReel);
        }

        /// <summary>
        /// Walks reel indices 0 to 4 and skips any reel that is not a StoppableReel_VegasCatch.
        /// </summary>
        public void clearB1Mask()
        {
            for (int i = 0; i < 5; i++)
            {
                StoppableReel_VegasCatch reel = getReel(i) as StoppableReel_VegasCatch;
                if (reel != null)
                {
                    reel.clearB1Mask();
                }
            }
        }

        override protected void onPlaySpinLoopSound()
        {

            if ( MachineStatus.bFreeSpinMode == false &&
                 MachineStatus.bBonusMode == false &&
                 MachineStatus.bJackpotMode == false )
            {
                SoundManager.PlayFX(AssetDefine.SFX_REEL_SPIN, true, true);
            }
            else if ( MachineStatus.bBonusMode )
            {
                SoundManager.PlayFX("bonusreelstart", false, true);
            }
        }
        override protected void onPlaySpinStop(bool bStopRightNow)
        {
            if (bStopRightNow && !string.IsNullOrEmpty(m_reelStartKey))
            {
                SoundManager.FadeOutFX(m_reelStartKey, 0.7f);
            }
            if (!m_bMuteSpinReelSound)
            {
                if (MachineStatus.bFreeSpinMode == false &&
                    MachineStatus.bBonusMode == false &&
                    MachineStatus.bJackpotMode == false)
                {
                    SoundManager.StopFX(AssetDefine.SFX_REEL_SPIN);
                }
                SoundManager.StopFX("lastcoin");
            }
        }

        override protected void onPlayEachReelStop(int iReelIndex, bool bStopRightNow, bool bAllRebounded)
        {
            // Sound plays on a normal stop, and on an immediate stop only once all reels have
            // rebounded.
            if (bStopRightNow == false || (bStopRightNow == true && bAllRebounded == true))
            {
                if (m_stickySymbolLayer != null)
                {
                    // In free-spin mode a reel stays silent when it is reel 2 or 3, when reel 0 or
                    // 4 holds 3 sticky symbols, or when reel 1 holds exactly 1.
                    if (MachineStatus.bFreeSpinMode)
                    {
                        if (iReelIndex == 2 || iReelIndex == 3)
                        {
                            return;
                        }
                        else if ((iReelIndex == 0 || iReelIndex == 4) && m_stickySymbolLayer.countStickySymobls(iReelIndex) == 3)
                        {
                            return;
                        }
                        else if (iReelIndex == 1 && m_stickySymbolLayer.countStickySymobls(iReelIndex) == 1)
                        {
                            return;
                        }


                    }
                    else
                    {
                        // Outside free-spin mode, any reel holding 3 sticky symbols stops without
                        // sound.
                        if (m_stickySymbolLayer.countStickySymobls(iReelIndex) == 3)
                        {
                            return;
                        }
                    }

                    SoundManager.PlayFX(AssetDefine.SFX_REEL_STOP, false, false);
                }
            }
        }
    }
} // end namespace
