/*
 * Before the framework's spin-start effect, clears the hit display board so the previous spin's
 * boards and queue are gone.
 */
using UnityEngine;
using galdetra.Slot;

namespace galdetra.Slot
{
    public class SpinStartEffectAction_BoomBurst : SpinStartEffectAction
    {
        private SlotModel_BoomBurst   m_model;
        private SlotUI_BoomBurst      m_ui;

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_BoomBurst>();
            m_ui = dataBox.getData<SlotUI_BoomBurst>();
            m_ui.hitDisplayBoard.Init_Hitscatter();

            base.onEnter();
        }
    }
}
