/*
 * Shows the diamond or star lounge jackpot popup, chosen by the type given to the constructor. It
 * fills the popup from HomeModel's lounge jackpot info. After close it plays the bankroll effect
 * for whatever coin the popup reports won.
 */
using SlotFramework;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot {
    public class PopupLoungeJackpotAction : PopupABAction {
        LoungeJackpotType m_eType;

        public PopupLoungeJackpotAction(LoungeJackpotType eType)
            : base(string.Empty) {
            m_eType = eType;
        }

        protected override void onEnter() {
            if(m_eType == LoungeJackpotType.LJT_DIAMOND) {
                m_assetName = AssetDefine.PREFAB_POPUP_LOUNGE_JACKPOT_DIAMOND;
            } else if(m_eType == LoungeJackpotType.LJT_STAR) {
                m_assetName = AssetDefine.PREFAB_POPUP_LOUNGE_JACKPOT_STAR;
            }

            // Any type other than diamond or star leaves the name empty, and the action finishes
            // without a popup.
            if(!string.IsNullOrEmpty(m_assetName)) {
                base.onEnter();
            } else {
                finish();
            }
        }

        protected override void initPopup() {
            PopupLoungeJackpotBase popup = popupBehaviour as PopupLoungeJackpotBase;
            if(popup != null) {
                HomeModel homeModel = globalDataBox.getData<HomeModel>();
                popup.setInfo(m_eType, homeModel.ljInfo);
            }
        }

        protected override void onClosePopup() {
            base.onClosePopup();

            long winCoin = 0;
            // popupBehaviour is still set here, because base.onClosePopup only schedules the
            // finish.
            PopupLoungeJackpotBase popup = popupBehaviour as PopupLoungeJackpotBase;
            if(popup != null) {
                winCoin = popup.getWinCoin();
            }

            // A zero or negative win plays no coin effect.
            if(winCoin > 0) {
                increaseBankrollEffect(winCoin);
            }
        }
    }
}
