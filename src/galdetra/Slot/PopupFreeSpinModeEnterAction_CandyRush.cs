/*
 * Sets the number shown in the free-spin entry popup from getSpinCountTotal of the CandyRush
 * result manager.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class PopupFreeSpinModeEnterAction_CandyRush : PopupFreeSpinModeEnterAction
    {

        public PopupFreeSpinModeEnterAction_CandyRush()
        {
        }
        override protected void setFreespinCount()
        {
            SlotModel_CandyRush model = dataBox.getData<SlotModel_CandyRush>();
            m_nFreespinCount = model.spinResultMan.getSpinCountTotal();
        }
    }
}
