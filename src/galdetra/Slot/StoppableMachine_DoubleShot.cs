/*
 * Plays the "reelstart0" effect as the DoubleShot spin loop sound; MultiplierMachine_DoubleShot
 * stops it when reels stop.
 */
namespace galdetra.Slot
{
    using SlotFramework;

    public class StoppableMachine_DoubleShot : StoppableMachine
    {
        protected override void onPlaySpinLoopSound()
        {
            SoundManager.PlayFX("reelstart0", false, false);
        }
    }
}
