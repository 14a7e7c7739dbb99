/*
 * Takes the amount to count up from the current spin's total win, or 0 when there is no current
 * spin. It writes WIN to the notice text except in free-spin mode; the count-up itself stays with
 * the base action.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseWinMoneyAction_MisticCube : IncreaseWinMoneyAction
	{
		public IncreaseWinMoneyAction_MisticCube() { }

		protected override long getWinMoneyToIncrease(bool bFinalAdd)
		{
            SlotModel model = dataBox.getData<SlotModel>();
            
            SingleSpinResultInfo spinInfo = model.spinResultMan.getCurrentSpin();
            if (spinInfo != null)
                return spinInfo.llTotalWinMoney;

            return 0;
        }

        protected override void SetBottomText()
        {
            // Free-spin mode keeps whatever notice text is already shown.
            if (MachineStatus.bFreeSpinMode) return;
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            slotUI.bottomUI.getUI_NoticeText().text = "WIN";
        }
    }
}
