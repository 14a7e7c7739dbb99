/*
 * Decides how the user logs in. A platform that allows only Facebook or only guest login, or a
 * remembered login in LoginModel, raises the matching LoginEvent at once. Otherwise the base class
 * shows the choose login popup, whose buttons report back through callBackChoose. While the popup
 * is open it is published in LoadingHomeUI, and that entry is cleared when it closes.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupChooseLoginAction : PopupABAction
    {
        public PopupChooseLoginAction() : base(AssetDefine.PREFAB_POPUP_CHOOSE_LOGIN)
        {
        }

        protected override void onEnter()
        {
            // Platform restrictions are checked before any saved login.
            if (PlatformBridge.xapi.loginOnlyFB())
            {
                triggerEvent(LoginEvent.LOGIN_AS_FACEBOOK);
            }
            else if (PlatformBridge.xapi.loginOnlyGuest())
            {
                triggerEvent(LoginEvent.LOGIN_AS_GUEST);
            }
            else
            {
                LoginModel loginModel = base.globalDataBox.getData<LoginModel>();
                if (loginModel.isLoggedInAsFacebook())
                {
                    triggerEvent(LoginEvent.LOGIN_AS_FACEBOOK);
                }
                else if (loginModel.isLoggedInAsGuest())
                {
                    triggerEvent(LoginEvent.LOGIN_AS_GUEST);
                }
                else
                {
                    // Only this branch opens the popup.
                    base.onEnter();
                }
            }
        }

        protected override void initPopup()
        {
            // If the popup is not a PopupChooseLoginBehaviour, no callback is set and no event
            // comes from it.
            PopupChooseLoginBehaviour popupChooseLoginBehaviour = base.popupBehaviour as PopupChooseLoginBehaviour;
            if (popupChooseLoginBehaviour != null)
            {
                LoadingHomeUI loadingHomeUI = base.dataBox.getData<LoadingHomeUI>();
                loadingHomeUI.loginChoosePopup = popupChooseLoginBehaviour;
                popupChooseLoginBehaviour.chooseLogin(new System.Action<bool>(this.callBackChoose));
            }
        }

        /// <summary>
        /// Receives true from the Facebook button and false from the guest button.
        /// </summary>
        private void callBackChoose(bool bFacebook)
        {
            if (bFacebook)
            {
                triggerEvent(LoginEvent.LOGIN_AS_FACEBOOK);
            }
            else
            {
                triggerEvent(LoginEvent.LOGIN_AS_GUEST);
            }
        }

        protected override void onClosePopup()
        {
            LoadingHomeUI loadingHomeUI = base.dataBox.getData<LoadingHomeUI>();
            // Cleared before the base close, so LoadingHomeUI never points at a closed popup.
            loadingHomeUI.loginChoosePopup = null;
            base.onClosePopup();
        }
    }
}
