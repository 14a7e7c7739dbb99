/*
 * Raises READY_NEXT_SPIN_AUTO when the bottom UI reports auto-spin, and finishes right after in
 * every case, whether or not the event was raised.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class CheckAutoSpinAction_VegasCatch : JMAction
    {

        public CheckAutoSpinAction_VegasCatch()
        {
        }

        protected override void onEnter()
        {
            SlotModel_VegasCatch m = dataBox.getData<SlotModel_VegasCatch>();
            SlotUI_VegasCatch ui = dataBox.getData<SlotUI_VegasCatch>();

            if (ui.bottomUI.isAutoSpin())
            {
                triggerEvent(SlotEvent.READY_NEXT_SPIN_AUTO);
            }

            finish();
        }
    }
}  // namespace galdetra.Slot
