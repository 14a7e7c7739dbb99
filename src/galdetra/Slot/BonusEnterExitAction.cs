/*
 * Sets or clears the global bonus-mode flag, as chosen once by the constructor argument, and swaps
 * background music to match. Entering plays the bonus BGM only when that asset exists; exiting
 * fades the current BGM and later restarts the free-spin or normal track. Both paths finish
 * synchronously, so the next state never waits for the music.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using DG.Tweening;

    public class BonusEnterExitAction : JMAction
    {
        /// <summary>
        /// True selects the enter path and false the exit path; fixed for the life of the instance.
        /// </summary>
        protected bool m_bEnterMode;
        public BonusEnterExitAction(bool bEnterMode)
        {
            this.m_bEnterMode = bEnterMode;
        }

        protected override void onEnter()
        {
            if(this.m_bEnterMode)
            {
                this.onEnterBonusMode();
            }
            else
            {
                this.onExitBonusMode();
            }
        }

        protected virtual void onEnterBonusMode()
        {
            SlotFramework.MachineStatus.bBonusMode = true;

            // bonusgame에서 다른 BGM 사용시
            if (SlotFramework.SoundManager.ExistSound(AssetDefine.BGM_BONUSGAME))
            {
                SlotFramework.SoundManager.PlayBGM(AssetDefine.BGM_BONUSGAME, false);
            }
            
            this.finish();
        }

        protected virtual void onExitBonusMode()
        {
            SlotFramework.SoundManager.FadeOutBGM(1f);
            // The 1.2 s delay outlasts the 1 s fade, so the new track starts after the old one has
            // faded; free-spin versus normal BGM is decided when the delay fires, not now.
            DG.Tweening.DOVirtual.DelayedCall(1.2f, ()=> {
                // bonusgame에서 다른 BGM 사용시
                if (SlotFramework.SoundManager.ExistSound(AssetDefine.BGM_NORMAL))
                {
                    if( SlotFramework.MachineStatus.bFreeSpinMode )
                    {
                        SlotFramework.SoundManager.PlayBGM(AssetDefine.BGM_FREESPIN, true);
                    }
                    else
                    {
                        SlotFramework.SoundManager.PlayBGM(AssetDefine.BGM_NORMAL, true);
                    }
                }
            });

            // Cleared before the delayed music call runs, so code reading bBonusMode in the
            // meantime already sees normal mode.
            SlotFramework.MachineStatus.bBonusMode = false;
            this.finish();
        }
    }
}
