/*
 * At the start of every spin, resets the hit display board's scatter display with Init_Hitscatter
 * before the framework's spin-start effect. SpinAction_GoldScatter then sends fresh scatter totals
 * as the reels land.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class SpinStartEffectAction_GoldScatter : SpinStartEffectAction
    {
        private SlotModel_GoldScatter m_model;
        private SlotUI_GoldScatter m_ui;

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_GoldScatter>();
            m_ui = dataBox.getData<SlotUI_GoldScatter>();

            SpinMode spinMode = m_model.currentSpinMode;

            m_ui.hitDisplayBoard.Init_Hitscatter();

            base.onEnter();
        }
   }
}
