/*
 * Plays the scatter HIT symbol animation on the given cells, together with the scatter hit sound.
 */
using SlotFramework;

namespace galdetra.Slot
{
    public class ScreenHitResultAction_WantedWild : ScreenHitResultAction
    {
        public ScreenHitResultAction_WantedWild()
        {
            m_fDuration = 2.0f;
        }

        public ScreenHitResultAction_WantedWild(float fDuration)
        {
            m_fDuration = fDuration;
        }

        protected override void playSymbolEffect(SlotCells cells)
        {
			int repeatCount = (int)(m_fDuration / 1.0f);
            // The count worked out from m_fDuration is overwritten here, so the HIT animation
            // repeats once whatever the duration is.
            repeatCount = 1;
            m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, repeatCount, true);
			SoundManager.PlayFX(AssetDefine.SFX_SCATTER_HIT);
        }
    }
}
