/*
 * Shows the lounge pass expired popup in two modes. When it blocks a spin in game, it always
 * shows. Otherwise it shows only if HomeModel reports a lounge boost expiry alert. After close it
 * can open the coin shop first. In spin-block mode, when the user is in the lounge without an
 * active pass, it sends them back home before finishing.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot {
    public class PopupLoungeExpiredAction : PopupABAction {
        /// <summary>
        /// True when the popup was raised because a spin in game was blocked; the parameterless
        /// constructor sets false.
        /// </summary>
        bool m_bInGameSpinBlock;
        /// <summary>
        /// Read from the popup at close time; decides whether the coin shop opens before the action
        /// finishes.
        /// </summary>
        bool m_bShowMainShop;
		
		public PopupLoungeExpiredAction(bool bInGameSpinBlock )
            : base(AssetDefine.PREFAB_POPUP_LOUNGE_EXPIRED) {
            m_bInGameSpinBlock = bInGameSpinBlock;
		}
		
		public PopupLoungeExpiredAction()
            : base(AssetDefine.PREFAB_POPUP_LOUNGE_EXPIRED) {
            m_bInGameSpinBlock = false;
		}

        protected override void onEnter() {
            HomeModel homeModel = globalDataBox.getData<HomeModel>();

            if(m_bInGameSpinBlock) {
                homeModel.checkLoungeExpired(); // 라운지패스 만료 체크
                homeModel.alert.bNeedAlertLoungeBoomExpire = false; // 여기서 체크하는 팝업이기 때문에 해제해줌  

                base.onEnter();
            } else {
                homeModel.checkLoungeExpired(); // 라운지패스 만료 체크
                // The popup shows only when checkBoosterExpiredAlert returns true for the lounge
                // boost.
                if(homeModel.checkBoosterExpiredAlert(ItemInfo.LOUNGEBOOM)) {
                    base.onEnter();
                } else {
                    finish();
                }
            }
        }

        protected override void onClosePopup() {
            PopupLoungeExpiredBehaviour popup = popupBehaviour as PopupLoungeExpiredBehaviour;
            if(popup != null) {
                // Must be read before base.onClosePopup, whose delayed callback calls
                // onFinishPopupAction, which uses this flag.
                m_bShowMainShop = popup.isShowingMainShop();
            }

            base.onClosePopup();
        }
        
        protected override void onFinishPopupAction() {
            if(m_bShowMainShop) {
                // The shop opens on the automatic coin tab with "loungepass_guide"; the action
                // finishes only after that FSM ends.
                DisplayCoinShopFSM fsm = JobMaker.createFSM<DisplayCoinShopFSM>(DispCoinShopTab.Coin_Auto, "loungepass_guide");
                fsm.setDataBox(dataBox);
                fsm.startFSM();
                fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) => {
                    finishOrGetOut();
                });
            } else {
                finishOrGetOut();
            }
        }

        void finishOrGetOut() {
            // When the popup blocked a spin in game and the lounge pass is no longer in use,
            // go back to the main lobby
            if(m_bInGameSpinBlock) {
                HomeModel homeModel = globalDataBox.getData<HomeModel>();
                // Lounge status is checked after the shop closes, so a pass bought there keeps the
                // user in the lounge.
                if(homeModel.isInLounge() && homeModel.isUsingLoungePass() == false) {
                    JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_BACK_TO_HOME);
                }
            }

            base.onFinishPopupAction();
        }
    }
}
