/*
 * Limits the reel spin loop sound to normal play: the loop starts and stops only while no free
 * spin, bonus or jackpot mode is active. A forced stop also fades out the reel start sound over
 * 0.7 seconds.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class Machine_CherryBomb : StoppableMachine
    {
       
       

        protected override void onPlaySpinLoopSound()
        {
            if (MachineStatus.bFreeSpinMode == false && MachineStatus.bBonusMode == false && MachineStatus.bJackpotMode == false)
                SoundManager.PlayFX(AssetDefine.SFX_REEL_SPIN, true, true);
        }

        protected override void onPlaySpinStop(bool bStopRightNow)
        {
            // Skipped when no start sound key is held.
            if (bStopRightNow == true && string.IsNullOrEmpty(m_reelStartKey) == false)
            {
                SoundManager.FadeOutFX(m_reelStartKey, 0.7f);
            }

            if (MachineStatus.bFreeSpinMode == false && MachineStatus.bBonusMode == false && MachineStatus.bJackpotMode == false)
                SoundManager.StopFX(AssetDefine.SFX_REEL_SPIN);
        }

        
    }
}
