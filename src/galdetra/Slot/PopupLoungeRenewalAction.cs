/*
 * Shows the lounge renewal popup either when forced or when HomeModel's alert flag asks for it.
 * The forced flag also chooses the popup's button type.
 */
using SlotFramework;

namespace galdetra.Slot {
    public class PopupLoungeRenewalAction : PopupABAction {
        bool m_bForcePopup;

		public PopupLoungeRenewalAction( bool bForcePopup )
            : base(AssetDefine.PREFAB_POPUP_LOUNGE_RENEWAL) {
            m_bForcePopup = bForcePopup;
		}
		
		public PopupLoungeRenewalAction()
            : base(AssetDefine.PREFAB_POPUP_LOUNGE_RENEWAL) {
            m_bForcePopup = false;
		}

        protected override void onEnter() {
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            // A forced show leaves bNeedSeeLoungeInfoPopup as it is; only the alert-driven show
            // clears it, so the alert popup appears once.
            if(m_bForcePopup || homeModel.alert.bNeedSeeLoungeInfoPopup) {
                if(m_bForcePopup == false) {
                    homeModel.alert.bNeedSeeLoungeInfoPopup = false;
                }
                base.onEnter();
            } else {
                finish();
            }
        }

        protected override void initPopup() {
            PopupLoungeRenewalBehaviour popup = popupBehaviour as PopupLoungeRenewalBehaviour;
            if(popup != null) {
                // The button layout depends on whether the popup was forced or came from the
                // alert.
                popup.setBtnType(m_bForcePopup);
            }
        }
    }
}
