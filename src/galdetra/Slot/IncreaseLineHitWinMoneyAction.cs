/*
 * Counts the bottom win display up by the current spin's line-hit win. It reuses the base class's
 * flow for timing, animation and finishing; only the amount lookup differs.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseLineHitWinMoneyAction : IncreaseWinMoneyAction
    { 

        public IncreaseLineHitWinMoneyAction()
        {
        }

        protected override void onEnter()
        {
            base.onEnter();
        }

        /// <summary>
        /// Returns the current spin's llLineHitWinMoney, or 0 when there is no current spin.
        /// </summary>
        protected override long getWinMoneyToIncrease(bool bFinalAdd)
        {
            bFinalAdd = false;

            SlotModel model = dataBox.getData<SlotModel>();
            SingleSpinResultInfo result = model.spinResultMan.getCurrentSpin();
            if (result != null)
            {
                if(bFinalAdd)
                {
                    return model.spinResultMan.getFinalAddMoney();
                }

                return result.llLineHitWinMoney;
            }

            return 0;
        }

    }
}
