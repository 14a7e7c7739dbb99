/*
 * Reel machine for the DoubleShot multiplier reel. Each reel stop plays a stop sound and ends the
 * "reelstart0" loop that StoppableMachine_DoubleShot starts.
 */
namespace galdetra.Slot
{
    using SlotFramework;

    public class MultiplierMachine_DoubleShot : StoppableMachine
    {
        protected override void onCallbackSpinEnd()
        {
            base.onCallbackSpinEnd();
        }

        protected override void onPlayEachReelStop(int iReelIndex, bool bStopRightNow, bool bAllRebounded)
        {
            // The only silent case is a reel stopped right now before all reels have rebounded.
            if (!bStopRightNow || bAllRebounded)
            {
                SoundManager.StopFX("reelstart0");
                SoundManager.PlayFX("bonusreelstop", false, false);
            }
        }
    }
}
