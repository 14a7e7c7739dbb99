/*
 * Sets the shared bonus flag on entering bonus mode and starts the bonus BGM only if that asset
 * exists. It then finishes at once, without waiting on the music.
 */
using SlotFramework;

namespace galdetra.Slot
{
    public class BonusEnterExitAction_WrathOfZeus : BonusEnterExitAction
    {
        public BonusEnterExitAction_WrathOfZeus(bool bEnterMode) : base(bEnterMode) { }

        protected override void onEnterBonusMode()
        {
            MachineStatus.bBonusMode = true;

            if (SoundManager.ExistSound(AssetDefine.BGM_BONUSGAME))
            {
                SoundManager.PlayBGM(AssetDefine.BGM_BONUSGAME, true);
            }

            finish();
        }
    }
}
