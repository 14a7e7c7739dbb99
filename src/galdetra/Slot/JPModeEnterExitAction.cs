/*
 * Switches the slot into or out of jackpot mode, in the direction fixed by the constructor flag.
 * It first toggles the background's jackpot look, then sets MachineStatus.bJackpotMode, swaps the
 * background music and finishes without waiting for the music change.
 */
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    /// <summary>
    /// 进入JP模式/退出JP模式动作
    /// </summary>
    public class JPModeEnterExitAction : JMAction
    {
        protected bool m_bEnterJSMode;

        protected SlotUI m_slotUI;

        public JPModeEnterExitAction(bool bEnterJSMode)
        {
            m_bEnterJSMode = bEnterJSMode;
        }

        protected override void onEnter()
        {
            m_slotUI = dataBox.getData<SlotUI>();

            if (m_bEnterJSMode == true)
            {
                onBGChangeToJackpotMode();
                onEnterJackpotMode();
            }
            else
            {
                onBGChangeToNormalMode();
                onExitJackpotMode();
            }
        }

        protected virtual void onEnterJackpotMode()
        {
            MachineStatus.bJackpotMode = true;

            if (SoundManager.ExistSound(AssetDefine.BGM_JACKPOT))
            {
                // The fade lasts 1 second and the jackpot track starts 1.2 seconds after entry,
                // leaving a short gap. The music is left alone when no jackpot track exists.
                SoundManager.FadeOutBGM(1f);

                DOVirtual.DelayedCall(1.2f, () =>
                {
                    SoundManager.PlayBGM(AssetDefine.BGM_JACKPOT, true);
                });
            }

            finish();
        }

        protected virtual void onExitJackpotMode()
        {
            MachineStatus.bJackpotMode = false;

            if (SoundManager.ExistSound(AssetDefine.BGM_JACKPOT))
            {
                SoundManager.FadeOutBGM(1f);

                DOVirtual.DelayedCall(1.2f, () =>
                {
                    // The free-spin check runs when the delayed call fires 1.2 seconds later, so
                    // it reflects the mode at that moment rather than at exit.
                    if (MachineStatus.bFreeSpinMode)
                    {
                        SoundManager.PlayBGM(AssetDefine.BGM_FREESPIN, true);
                    }
                    else
                    {
                        SoundManager.PlayBGM(AssetDefine.BGM_NORMAL, true);
                    }
                });
            }

            finish();
        }

        protected virtual void onBGChangeToJackpotMode()
        {
            // Slots without a background object skip the visual change.
            if (m_slotUI.bg != null)
            {
                m_slotUI.bg.setJackpotMode(true);
            }
        }

        protected virtual void onBGChangeToNormalMode()
        {
            if (m_slotUI.bg != null)
            {
                m_slotUI.bg.setJackpotMode(false);
            }
        }
    }
}
