/*
 * Replaces the framework's screen-hit completion with a step that fetches the GoldenCrown model,
 * the UI and the current spin result, then finishes at once.
 */
using UnityEngine;

using SlotFramework;

namespace galdetra.Slot
{
    public class ScreenHitCompleteAction_GoldenCrown : ScreenHitCompleteAction
    {
        private SlotModel_GoldenCrown m_model;
        private SlotUI_GoldenCrown m_ui;

        public ScreenHitCompleteAction_GoldenCrown() : base()
        {
        }

        override protected void onEnter()
        {
            m_model = dataBox.getData<SlotModel_GoldenCrown>();
            m_ui = dataBox.getData<SlotUI_GoldenCrown>();

            var currentSpinResult = m_model.spinResultMan.getCurrentSpin();

            // Calls finish directly instead of base.onEnter, so none of the base class's onEnter
            // behaviour runs here.
            finish();
        }
    }
}
