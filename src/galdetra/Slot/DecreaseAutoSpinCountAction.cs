/*
 * Counts down one remaining auto-spin only while auto-spin is on, the remaining count is above
 * zero and jackpot mode is off, so jackpot spins are not counted here.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;

    public class DecreaseAutoSpinCountAction : JMAction
    {
        public DecreaseAutoSpinCountAction()
        {
        }

        protected override void onEnter()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            SlotModel slotModel = this.dataBox.getData<SlotModel>();
            if (slotUI.bottomUI.isAutoSpin() && slotUI.bottomUI.Get_Remain_AutospinCount() > 0 && !SlotFramework.MachineStatus.bJackpotMode)
            {
                slotUI.bottomUI.decAutoSpinRemainCnt();
            }
            this.finish();
        }
    }
}
