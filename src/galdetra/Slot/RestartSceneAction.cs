/*
 * Clears SlotUtil.s_bSentTryEnterSlot, sets GlobalInfo.sentLinkToken to true, restarts the scene
 * through Controller, and finishes.
 */
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class RestartSceneAction : JMAction
    {
        public RestartSceneAction()
        {

        }

        protected override void onEnter()
        {
            SlotUtil.s_bSentTryEnterSlot = false;
			SlotFramework.GlobalInfo.sentLinkToken = true;
            Controller.restartScene();
            finish();
        }
    }
}
