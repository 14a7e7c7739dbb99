/*
 * Drops the most recent bonus spin result from the model's spin result manager, then finishes at
 * once without waiting on any UI.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    /// <summary>
    /// 移除最后一个Bonusspin结果
    /// </summary>
    public class RemoveBonusSpinResultAction : JMAction
    {
        public RemoveBonusSpinResultAction()
        {
        }

        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            model.spinResultMan.removeLastBonusSpinResult();

            finish();
        }
    }
}
