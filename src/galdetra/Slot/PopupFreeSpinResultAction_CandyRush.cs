/*
 * Fills the free-spin result popup with the count-up duration, the total win and the free-spin
 * count. During auto spin, it also makes the popup close itself after five seconds.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class PopupFreeSpinResultAction_CandyRush : PopupFreeSpinResultAction
    {

        public PopupFreeSpinResultAction_CandyRush()
        {
        }

        override protected void initPopup()
        {
            var behaviour = popupBehaviour as PopupFreeSpinResultBehaviour;
            // If popupBehaviour is not a PopupFreeSpinResultBehaviour, the popup gets none of this
            // setup.
            if(behaviour!=null)
            {
                SlotModel_CandyRush slotModel = dataBox.getData<SlotModel_CandyRush>();
                float m_totaltime = slotModel.getTotalWinDuration(m_totalWinMoney, MachineStatus.currentTotalBet);
                // The count is total_addfreespin from the current spin, which the result manager
                // stores on each result step.
                int Freecount= slotModel.spinResultMan.getCurrentSpin().total_addfreespin;
                behaviour.setBGPrefab(m_slotSetting.getLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME));
                behaviour.setFreespinMoney(m_totaltime, m_totalWinMoney,Freecount);

                // findData with a null check means a missing SlotUI only skips the auto-close; the
                // popup is already filled.
                SlotUI slotUI = dataBox.findData<SlotUI>();
                //Auto 0n 일때
                if(slotUI !=null && slotUI.bottomUI.isAutoSpin())
                    behaviour.closePopupInSec(5f);
            }
        }

    }
}
