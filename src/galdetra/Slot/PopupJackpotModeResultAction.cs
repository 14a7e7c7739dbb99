/*
 * Shows the jackpot-mode result by loading one of two bundle prefabs, picked by whether any
 * jackpot was won. initPopup passes the jackpot amount, the rest of the win and the total. Under
 * auto spin the popup closes itself after the count-up plus 5 seconds.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot {
    /// <summary>
    /// -
    /// </summary>
    public class PopupJackpotModeResultAction : PopupABAction {
        protected long m_jackpotMoney;
        protected long m_totalWinMoney;

        public PopupJackpotModeResultAction() {
        }

        protected override void onEnter() {
            setJackpotMoney();
            // A positive jackpot uses the jackpot layout; zero or negative uses the second prefab.
            if(m_jackpotMoney > 0) {
                this.m_assetName = AssetDefine.PREFAB_POPUP_JACKPOT_MODE_RESULT;
            } else {
                this.m_assetName = AssetDefine.PREFAB_POPUP_JACKPOT_MODE_RESULT2;
            }
            
            // Calls load directly rather than loadByAssetBundle, so no wait indicator is shown
            // while this bundle loads.
            this.load(m_assetName);
        }

        protected virtual void setJackpotMoney() {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            m_totalWinMoney = slotModel.spinResultMan.getJackpotSpinModeTotalWinMoney();
            m_jackpotMoney = slotModel.spinResultMan.getJackpotSpinModeTotalJackpot();
        }

        protected override void initPopup() {
            PopupJackpotModeResultBehaviour popup = popupBehaviour as PopupJackpotModeResultBehaviour;
            if(popup != null) {
                SlotModel slotModel = dataBox.getData<SlotModel>();
                float closeDelay = slotModel.getTotalWinDuration(m_totalWinMoney, MachineStatus.currentTotalBet);
                // The middle value is the non-jackpot part: a total of 1000 with a 600 jackpot
                // passes 400.
                popup.setJackpotAndWin(closeDelay, m_jackpotMoney, m_totalWinMoney - m_jackpotMoney, m_totalWinMoney);

                SlotUI slotUI = dataBox.findData<SlotUI>();
                if(slotUI != null && slotUI.bottomUI.isAutoSpin()) {
                    popup.closePopupInSec(closeDelay + 5.0f);
                }
            }
        }
    }
}
