/*
 * Opens the mobile launch popup only when PromotionModel.bShowMobilePopup is set and the platform
 * type reported by the bridge is 0; otherwise the action finishes without showing anything.
 */
namespace galdetra.Slot
{
    public class PopupMobileLaunchAction : PopupABAction
    {
        public PopupMobileLaunchAction() : base(AssetDefine.PREFAB_POPUP_MOBILELAUNCH)
        {
        }

        protected override void onEnter()
        {
            int logInType = PlatformBridge.xapi.getPlatformType();
			PromotionModel promoData = globalDataBox.getData<PromotionModel>();

            bool bAvailable = promoData.bShowMobilePopup && (logInType == 0);
            if (bAvailable)
            {
                base.onEnter();
            }
            else
            {
                finish();
            }
            return;
        }
    }
}
