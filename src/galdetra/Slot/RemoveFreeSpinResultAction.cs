/*
 * Drops the most recent free-spin result from the model's spin result manager and finishes at
 * once, with no UI work.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    /// <summary>
    /// 移除最后一个Freespin结果
    /// </summary>
    public class RemoveFreeSpinResultAction : JMAction
    {
        public RemoveFreeSpinResultAction()
        {
        }

        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            model.spinResultMan.removeLastFreeSpinResult();

            finish();
        }
    }
}
