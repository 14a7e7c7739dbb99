/*
 * Looks ahead at the next queued spin result and raises NEXT_SPIN_IS_RESPIN when it carries a
 * positive respin count; a missing next spin or a zero count raises nothing, and the action
 * finishes either way.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    public class CheckNextRespinAction : JMAction
    {
        public CheckNextRespinAction()
        {
        }

        protected override void onEnter()
        {
            SlotModel slotModel = this.dataBox.getData<SlotModel>();
            SingleSpinResultInfo singResult = slotModel.spinResultMan.getNextSpin();
            if (singResult != null && singResult.nRespinCount > 0)
            {
                this.triggerEvent(SlotEvent.NEXT_SPIN_IS_RESPIN);
            }

            this.finish();
        }
    }
}
