/*
 * Switches the bottom bar's auto-spin off through the SlotUI in the shared data box, then finishes
 * at once so the state machine continues.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;

    public class AutoSpinOffAction : JMAction
    {
        public AutoSpinOffAction()
        {
        }

        protected override void onEnter()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            SlotModel slotModel = this.dataBox.getData<SlotModel>();
            slotUI.bottomUI.setAutoSpin(false);
            this.finish();
        }
    }
}
