/*
 * Notifies the optional league component when the wait-for-spin state is entered and left. Unlike
 * most actions it never calls finish, so it stays active until the state machine leaves it, which
 * runs onExit.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;

    public class EnterWaitForSpinAction : JMAction
    {
        public EnterWaitForSpinAction()
        {
        }

        protected override void onEnter()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            if (slotUI.league != null)
            {
                slotUI.league.onEnterWaitForSpinState();
            }
        }

        protected override void onExit()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            if (slotUI.league != null)
            {
                slotUI.league.onExitWaitForSpinState();
            }
        }
    }
}
