/*
 * Extends the screen-hit result display for GoldenCrown. It caches the model and UI on entry. Each
 * time a symbol effect plays, it first switches both background lights to mode 2.
 */
using UnityEngine;

using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
    public class ScreenHitResultAction_GoldenCrown : ScreenHitResultAction
    {
        private SlotModel_GoldenCrown m_model;
        private SlotUI_GoldenCrown m_ui;
        public ScreenHitResultAction_GoldenCrown(float fDuration) : base(1.0f)
        {
        }

        override protected void onEnter()
        {
            // playSymbolEffect reads m_ui, and this is the only place it is assigned.
            m_model = dataBox.getData<SlotModel_GoldenCrown>();
            m_ui = dataBox.getData<SlotUI_GoldenCrown>();


            base.onEnter();
        }
        override protected void playSymbolEffect(SlotCells cells)
        {
            // The lights change before the base call, so they are already set when the symbol
            // effect starts.
            m_ui.slotback.Set_UpLightMode(2);
            m_ui.slotback.Set_SideLightMode(2);
            base.playSymbolEffect(cells);
        }


        override protected void playEffect()
        {
            var ui = dataBox.getData<SlotUI_GoldenCrown>();
            if (ui.hitDisplayBoard != null)
            {
            }
        }
    }
}
