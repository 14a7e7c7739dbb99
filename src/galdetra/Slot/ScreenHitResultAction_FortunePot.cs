/*
 * Plays the big-hit symbol animation and the scatter-hit sound for a screen hit.
 */
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class ScreenHitResultAction_FortunePot : ScreenHitResultAction
    {
		public ScreenHitResultAction_FortunePot(float fDuration) : base(fDuration)
		{
        }

        protected override void playSymbolEffect(SlotCells cells)
        {
            // The duration is truncated to whole seconds, so 2.7 gives 2 and anything under 1.0
            // gives 0.
            int nSecCnt = (int)(m_fDuration / 1.0f);
            m_machine.playSymbolAniWithSlotCells(cells, "hit_big", nSecCnt);

            SoundManager.PlayFX(AssetDefine.SFX_SCATTER_HIT);
        }
    }
}
