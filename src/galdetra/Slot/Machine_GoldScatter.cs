/*
 * Limits the reel spin loop sound to plain spins: the loop is started and stopped only while no
 * free spin, bonus or jackpot mode is active.
 */
using SlotFramework;
using UnityEngine;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class Machine_GoldScatter : StoppableMachine
    {
		protected override void onPlaySpinLoopSound()
		{
			if (!MachineStatus.bFreeSpinMode && !MachineStatus.bBonusMode && !MachineStatus.bJackpotMode)
			{
				SoundManager.PlayFX(AssetDefine.SFX_REEL_SPIN, true, true);
			}

		}

		protected override void onPlaySpinStop(bool bStopRightNow)
		{
		    // On an immediate stop, a recorded reel-start sound is faded out over 0.7 seconds
		    // instead of being left playing.
		    if (bStopRightNow && !string.IsNullOrEmpty(m_reelStartKey))
		    {
		        SoundManager.FadeOutFX(m_reelStartKey, 0.7f);
		    }

			if(!MachineStatus.bFreeSpinMode && !MachineStatus.bBonusMode && !MachineStatus.bJackpotMode)
			{
				SoundManager.StopFX(AssetDefine.SFX_REEL_SPIN);
			}
		}
    }

}
