/*
 * Counterpart of the auto-spin-off action: turns the bottom bar's auto-spin on through the shared
 * SlotUI and finishes immediately.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;

    public class AutoSpinOnAction : JMAction
    {
        public AutoSpinOnAction()
        {
        }

        protected override void onEnter()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            slotUI.bottomUI.setAutoSpin(true);
            this.finish();
        }
    }
}
