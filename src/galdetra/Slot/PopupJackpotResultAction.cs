/*
 * Shows a jackpot popup for the current spin from a preloaded prefab, and only when the prize is
 * positive. The jackpot type is shown only when the machine has more than one jackpot type.
 * initPopup also marks the jackpot on the slot UI. On close, outside free-spin mode, the prize is
 * added to the bottom win display before the normal finish.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;
using static Telsavex.Dar2.SlotMachine.Jackpot;

namespace galdetra.Slot {
    public class PopupJackpotResultAction : PopupABAction {
        protected long m_jackpotMoney;
        /// <summary>
        /// Type here is the Jackpot.Type enum brought in by the using static directive.
        /// </summary>
        protected Type m_eJackpotType;

        public PopupJackpotResultAction() {
        }

        protected override void onEnter() {
            setJackpotMoneyAndType();
            if(m_jackpotMoney > 0) {
                GameObject prefab = dataBox.getData<SlotSetting>().getLoadedPrefab(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT);
                loadByPrefab(prefab);
            } else {
                finish();
            }
        }

        protected virtual void setJackpotMoneyAndType() {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            SingleSpinResultInfo spinResultInfo = slotModel.spinResultMan.getCurrentSpin();
            if(spinResultInfo != null) {
                // Values come from the current spin; without one, both are reset so onEnter
                // finishes without a popup.
                m_jackpotMoney = spinResultInfo.llJackpotPrize;
                m_eJackpotType = spinResultInfo.eJackpotType;

                CSlotJackpotInfo jackpotInfo = GlobalInfo.jackpotInfo.getSlotmachineInfo(slotModel.slotId);
                // A machine with one jackpot type or none shows no type label, so the type is
                // forced to NONE; a missing jackpot info keeps the spin's type.
                if(jackpotInfo != null && jackpotInfo.getJackpotTypeCount() <= 1) {
                    m_eJackpotType = Type.NONE;
                }
            } else {
                m_jackpotMoney = 0;
                m_eJackpotType = Type.NONE;
            }
        }

        protected override void initPopup() {
            PopupJackpotResultBehaviour popup = popupBehaviour as PopupJackpotResultBehaviour;
            if(popup != null) {
                popup.setJackpot(m_jackpotMoney, m_eJackpotType);
                SlotUI slotUI = dataBox.findData<SlotUI>();
                if(slotUI != null) {
                    slotUI.SetGetJackPot(true, m_jackpotMoney);
                }

                if(slotUI != null && slotUI.bottomUI.isAutoSpin()) {
                    // Under auto spin the jackpot popup stays 10 seconds before closing itself.
                    popup.closePopupInSec(10.0f);
                }
            }
        }

        protected override void onClosePopup() {
            // In free-spin mode the bottom win is not increased here; otherwise the prize counts
            // up on the bottom win over 1 second.
            if(m_jackpotMoney > 0 && !MachineStatus.bFreeSpinMode) {
                SlotUI slotUI = dataBox.getData<SlotUI>();
                slotUI.incAniBottomWinMoney(m_jackpotMoney, 1.0f);
            }

            base.onClosePopup();
        }
    }
}
