/*
 * Plays the HIT symbol animation once on the hit cells together with the scatter hit sound. The
 * display time is 2 seconds by default, or the duration given to the constructor.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class ScreenHitResultAction_MisticCube : ScreenHitResultAction
    {
        public ScreenHitResultAction_MisticCube()
           : base()
        {
            m_fDuration = 2.0f;

        }

        public ScreenHitResultAction_MisticCube(float fDuration)
            : base()
        {
            m_fDuration = fDuration;
        }

        protected override void playSymbolEffect(SlotCells cells)
        {
            int repeatCount = 1;
            m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, repeatCount, true, null);
            SoundManager.PlayFX(AssetDefine.SFX_SCATTER_HIT, false, false);
        }

    }
}
