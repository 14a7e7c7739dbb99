/*
 * Builds a max-coin notice popup with a fixed message, one OK button and the alert sound. The
 * three subclasses each decide in onEnter whether to show it or finish at once. The check variant
 * needs the user at max coin and the config asking for the alert. The before-buy variant needs
 * only max coin. The after-buy variant shows the popup when the purchase would push coins past the
 * limit.
 */
using SlotFramework;

namespace galdetra.Slot {
    public class PopupAlertMaxCoinAction : CustomPopupMsgAction {
        public PopupAlertMaxCoinAction()
            :base(MrBoomType.MRBOOM_OOPS, "notice", "Unbelievable!\nThe maximum amount of coins you can hold is 10 trillion.\nNo additional coins will add to the balance.", "OK", null) {
            setSoundType(PopupSoundType.Alert);
        }
    }

    public class PopupCheckAlertMaxCoinAction : PopupAlertMaxCoinAction {
        public PopupCheckAlertMaxCoinAction()
            :base() {
        }

        protected override void onEnter() {
            if(GlobalInfo.userinfo.isMaxCoin() &&
                GlobalInfo.gameConfig.needMaxCoinAlert()) {
                // The alert date is saved before showing, so needMaxCoinAlert sees this alert on
                // its next check.
                GlobalInfo.gameConfig.saveMaxCoinAlertDate();
                base.onEnter();
            } else {
                finish();
            }
        }
    }

    public class PopupAlertMaxCoinBeforeBuyAction : PopupAlertMaxCoinAction {
        public PopupAlertMaxCoinBeforeBuyAction()
            :base() {
        }

        protected override void onEnter() {
            // Skips the needMaxCoinAlert gate, so it shows every time the user is at max, though
            // it still records the date.
            if(GlobalInfo.userinfo.isMaxCoin()) {
                GlobalInfo.gameConfig.saveMaxCoinAlertDate();
                base.onEnter();
            } else {
                finish();
            }
        }
    }

    public class PopupAlertMaxCoinAfterBuyAction : PopupAlertMaxCoinAction {
        public PopupAlertMaxCoinAfterBuyAction()
            :base() {
        }

        protected override void onEnter() {
            if(!GlobalInfo.userinfo.isMaxCoin()) {
                PurchseData data = dataBox.getData<PurchseData>();
                // With coin 9, addCoins 2 and maxCoin 10, the sum 11 exceeds 10 and the popup
                // shows; this variant never saves the alert date.
                if(GlobalInfo.userinfo.coin + data.addCoins > GlobalInfo.userinfo.maxCoin) {
                    base.onEnter();
                } else {
                    finish();
                }
            } else {
                finish();
            }
        }
    }
}
