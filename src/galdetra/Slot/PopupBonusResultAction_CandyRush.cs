/*
 * Sets the bonus result popup's amount to the first prize listed in the current spin's bonus info.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class PopupBonusResultAction_CandyRush : PopupBonusResultAction
    {

        public PopupBonusResultAction_CandyRush()
        {
        }
        override protected void setBonusMoney()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel_CandyRush model = dataBox.getData<SlotModel_CandyRush>();
            SingleSpinResultInfo_CandyRush info = model.spinResultMan.getCurrentSpin();
            // Only lstPrize[0] is used, so any later entries do not add to m_totalWinMoney.
            m_totalWinMoney = info.payLineResult.bonusGameInfo.lstPrize[0];

        }
    }
}
