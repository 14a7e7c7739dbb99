/*
 * Shows the lounge reward popup only when some lounge pass time has been converted. It passes that
 * amount, the booster reward days and whether the user's VIP tier gets the unlimited pass.
 */
using SlotFramework;

namespace galdetra.Slot {
    public class PopupLoungeRewardAction : PopupABAction {
        public PopupLoungeRewardAction()
            : base(AssetDefine.PREFAB_POPUP_LOUNGE_REWARD) {
        }

        protected override void onEnter() {
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            // Zero or negative converted amounts finish at once.
            if(homeModel.loungePassConverted > 0) {
                base.onEnter();
            } else {
                finish();
            }
        }

        protected override void initPopup() {
            PopupLoungeRewardBehaviour popup = popupBehaviour as PopupLoungeRewardBehaviour;
            if(popup != null) {
                HomeModel homeModel = globalDataBox.getData<HomeModel>();
                popup.setInfo(homeModel.loungePassConverted, homeModel.boosterRewardDays);
                // True when vipTier is at or above JSDefine.UNLIMITED_LOUNGE_PASS_TIER.
                popup.setPassType((GlobalInfo.userinfo.vipTier >= JSDefine.UNLIMITED_LOUNGE_PASS_TIER));
            }
        }
    }
}
