/*
 * After the mini game, resets the mini game manager, switches the bottom UI to free-spin mode and
 * finishes after a one-second DOTween delay.
 */
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class FreeSpinMiniGameEndAction_MisticCube : galdetra.LanleRex.JMAction
    {
        public FreeSpinMiniGameEndAction_MisticCube() { }

        protected override void onEnter()
        {
            SlotUI_MisticCube slotui = dataBox.getData<SlotUI_MisticCube>();
            SlotModel_MisticCube model = dataBox.getData<SlotModel_MisticCube>();

            slotui.minigame_manager.Init_MiniGame();
            slotui.bottomUI.setFSMode(true);           

            // finish runs only from this delayed call, so the next action waits the full second.
            DOVirtual.DelayedCall(1f, delegate 
            {
                finish();
            });
        }

        
    }
}
