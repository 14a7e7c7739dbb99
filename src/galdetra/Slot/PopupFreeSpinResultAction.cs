/*
 * Shows the free-spin result from a preloaded prefab, with the bottom UI's win money, its count-up
 * duration and the number of free spins played. The per-game background prefab comes from
 * SlotSetting. Under auto spin the popup closes itself after a fixed time.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot {
    public class PopupFreeSpinResultAction : PopupABAction {
        protected long m_totalWinMoney;
        protected SlotSetting m_slotSetting;

        public PopupFreeSpinResultAction() {
        }

        protected override void onEnter() {
            setFreespinMoney();
            this.m_assetName = AssetDefine.PREFAB_POPUP_FREESPIN_RESULT;

            m_slotSetting = dataBox.getData<SlotSetting>();
            GameObject prefab = m_slotSetting.getLoadedPrefab(m_assetName);

            loadByPrefab(prefab);
        }

        /// <summary>
        /// Virtual so a subclass can take the total from elsewhere; the base reads it before the
        /// popup exists.
        /// </summary>
        protected virtual void setFreespinMoney() {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            m_totalWinMoney = slotUI.getBottomWinMoney();
        }

        protected override void initPopup() {
            PopupFreeSpinResultBehaviour popup = popupBehaviour as PopupFreeSpinResultBehaviour;
            if(popup != null) {
                SlotModel slotModel = dataBox.getData<SlotModel>();
                float closeDelay = slotModel.getTotalWinDuration(m_totalWinMoney, MachineStatus.currentTotalBet);
                // Uses the last free-spin count from the spin results, not a value kept by this
                // action.
                int nFreespinCount = slotModel.spinResultMan.getLastFreespinCount();
                popup.setBGPrefab(m_slotSetting.getLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME));
                popup.setFreespinMoney(closeDelay, m_totalWinMoney, nFreespinCount);
                
                SlotUI slotUI = dataBox.findData<SlotUI>();
                if(slotUI != null && slotUI.bottomUI.isAutoSpin()) {
                    // A fixed 5 seconds from showing, unlike the bonus result, which waits for
                    // closeDelay as well; a long count-up can be cut short.
                    popup.closePopupInSec(5.0f);
                }
            }
        }
    }
}
