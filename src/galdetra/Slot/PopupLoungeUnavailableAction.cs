/*
 * Shows the lounge unavailable popup and, if the user chose the main shop in it, opens the coin
 * shop before the action finishes.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot {
    public class PopupLoungeUnavailableAction : PopupABAction {
        bool m_bShowMainShop;

        public PopupLoungeUnavailableAction()
            : base(AssetDefine.PREFAB_POPUP_LOUNGE_UNAVAILABLE) {
        }

        protected override void onClosePopup() {
            PopupLoungeUnavailableBehaviour popup = popupBehaviour as PopupLoungeUnavailableBehaviour;
            if(popup != null) {
                // Read before base.onClosePopup, whose delayed callback leads to
                // onFinishPopupAction, where the flag is used.
                m_bShowMainShop = popup.isShowingMainShop();
            }

            base.onClosePopup();
        }

        protected override void onFinishPopupAction() {
            if(m_bShowMainShop) {
                // The shop opens on the automatic coin tab with "loungepass_guide".
                DisplayCoinShopFSM fsm = JobMaker.createFSM<DisplayCoinShopFSM>(DispCoinShopTab.Coin_Auto, "loungepass_guide");
                fsm.setDataBox(dataBox);
                fsm.startFSM();
                // The action finishes only after the shop FSM reports FSM_FINISHED.
                fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) => {
                    base.onFinishPopupAction();
                });
            } else {
                base.onFinishPopupAction();
            }
        }
    }
}
