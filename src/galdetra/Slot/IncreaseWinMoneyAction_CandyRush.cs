/*
 * Supplies the amount the win display rises by: the current spin's llTotalWinMoney, or 0 when
 * there is no current spin.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseWinMoneyAction_CandyRush : IncreaseWinMoneyAction
    {
        public IncreaseWinMoneyAction_CandyRush()
        {
        }

        /// <summary>
        /// bFinalAdd is not read, so final and partial adds return the same total.
        /// </summary>
        override protected long getWinMoneyToIncrease(bool bFinalAdd)
        {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            SingleSpinResultInfo currentSpin = slotModel.spinResultMan.getCurrentSpin();
            if (currentSpin != null)
                return currentSpin.llTotalWinMoney;

            return 0;
        }
    }
}
