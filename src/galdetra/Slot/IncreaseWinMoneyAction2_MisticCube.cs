/*
 * Counts the bottom win money up to the current spin's total win over a fixed two seconds, and
 * calls onCompleteIncreaseMoney when the animation ends. The notice text is set to WIN except in
 * free-spin mode.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using System;

namespace galdetra.Slot
{
    public class IncreaseWinMoneyAction2_MisticCube : IncreaseWinMoneyAction
	{
		public IncreaseWinMoneyAction2_MisticCube() { }

		protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
		{
			// The duration is overwritten on every call, so any duration set earlier has no
			// effect; totalBet and bFinalAdd are not read here.
			m_fTotalDuration = 2.0f;
			m_slotUI.incAniBottomWinMoney(incMoney, m_fTotalDuration, new Action(onCompleteIncreaseMoney));
		}

        protected override long getWinMoneyToIncrease(bool bFinalAdd)
        {
            SlotModel model = dataBox.getData<SlotModel>();

            SingleSpinResultInfo spinInfo = model.spinResultMan.getCurrentSpin();
            // With no current spin the amount to count up is 0.
            if (spinInfo != null)
                return spinInfo.llTotalWinMoney;

            return 0;
        }

        protected override void SetBottomText()
        {
            // In free-spin mode the notice text is left as it is.
            if (MachineStatus.bFreeSpinMode) return;
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            slotUI.bottomUI.getUI_NoticeText().text = "WIN";
        }
    }
}
