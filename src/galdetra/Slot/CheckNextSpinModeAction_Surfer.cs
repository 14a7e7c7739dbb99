
/*
 * Surfer subclass of the next-spin-mode check that adds nothing; onEnter only runs the base
 * implementation.
 */
using SlotFramework;

namespace galdetra.Slot
{
    public class CheckNextSpinModeAction_Surfer : CheckNextSpinModeAction
    {
        public CheckNextSpinModeAction_Surfer() { }

        protected override void onEnter()
        {
			base.onEnter();
        }
    }
}
