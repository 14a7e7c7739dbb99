/*
 * Shows the bonus result using a prefab already loaded in SlotSetting, so no bundle load or wait
 * indicator is involved. The win amount is read from the bottom UI before the popup is built.
 * initPopup passes the count-up duration, the amount and the per-game background prefab.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot {
    public class PopupBonusResultAction : PopupABAction {
        protected long m_totalWinMoney;
        protected SlotSetting m_slotSetting;

        public PopupBonusResultAction() {
        }

        protected override void onEnter() {
            setBonusMoney();
            // m_assetName is set before the lookup because it names the prefab in SlotSetting.
            this.m_assetName = AssetDefine.PREFAB_POPUP_BONUS_RESULT;

            m_slotSetting = dataBox.getData<SlotSetting>();
            GameObject prefab = m_slotSetting.getLoadedPrefab(m_assetName);

            loadByPrefab(prefab);
        }

        protected virtual void setBonusMoney() {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            m_totalWinMoney = slotUI.getBottomWinMoney();
        }

        protected override void initPopup() {
            PopupBonusResultBehaviour popup = popupBehaviour as PopupBonusResultBehaviour;
            if(popup != null) {
                SlotModel slotModel = dataBox.getData<SlotModel>();
                // The count-up duration for this win at the current total bet; it also drives the
                // auto-spin close time.
                float closeDelay = slotModel.getTotalWinDuration(m_totalWinMoney, MachineStatus.currentTotalBet);
                popup.setBGPrefab(m_slotSetting.getLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME));
                popup.setResultMoney(closeDelay, m_totalWinMoney);

                SlotUI slotUI = dataBox.findData<SlotUI>();
                if(slotUI != null && slotUI.bottomUI.isAutoSpin()) {
                    // Under auto spin the popup closes itself 5 seconds after the count-up ends; a
                    // closeDelay of 3 closes it after 8 seconds.
                    popup.closePopupInSec(closeDelay + 5.0f);
                }
            }
        }
    }
}
