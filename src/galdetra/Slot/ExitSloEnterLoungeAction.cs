/*
 * Same exit flow as ExitSlotAction, including any confirmation popup, but loads the home lounge
 * scene instead.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;

    public class ExitSloEnterLoungeAction : ExitSlotAction
    {
        public ExitSloEnterLoungeAction()
        {
        }

        protected override void moveScene()
        {
            SlotUtil.loadHomeLoungeScene();
        }
    }
}
