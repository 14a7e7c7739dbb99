/*
 * Clears SlotUtil.s_bSentTryEnterSlot, then restarts the game through Controller and finishes.
 */
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class RestartAction : JMAction
    {
        public RestartAction()
        {

        }

        protected override void onEnter()
        {
            SlotUtil.s_bSentTryEnterSlot = false;
            Controller.restartGame();
            finish();
        }
    }
}
