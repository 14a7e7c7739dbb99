/*
 * When extra free spins are awarded, starts the hit display board's scatter hit animation before
 * the framework's own plus-free-spin effect runs.
 */
using DG.Tweening;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class PlusFreeSpinEffectAction_GoldScatter : PlusFreeSpinEffectAction
    {
        private SlotUI_GoldScatter m_ui;

        protected override void onEnter()
        {
            m_ui = dataBox.getData<SlotUI_GoldScatter>();

            m_ui.hitDisplayBoard.SetHitaniscatter();
            base.onEnter();
        }

    }
}
