/*
 * Decrements the bottom bar's free-spin remaining counter without any check and finishes at once;
 * any lower bound is left to decFSRemainCnt.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using DG.Tweening;

    public class DecreaseSpinCountRemainAction : JMAction
    {
        public DecreaseSpinCountRemainAction()
        {
        }

        protected override void onEnter()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();

            slotUI.bottomUI.decFSRemainCnt();
            this.finish();
        }
    }
}
