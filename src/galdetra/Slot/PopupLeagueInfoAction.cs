/*
 * Shows league info, or updates the league info popup that is already open. When CommonUI already
 * holds one, it is refreshed with the current data and the action ends without loading anything.
 * Otherwise the popup is loaded and filled in initPopup.
 */
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot {
    public class PopupLeagueInfoAction : PopupABAction {
        bool m_bLoungeLeague;

        public PopupLeagueInfoAction(bool bLounge)
            : base(AssetDefine.PREFAB_POPUP_LEAGUE_INFO) {
            m_bLoungeLeague = bLounge;
        }

        protected override void onEnter() {
            CommonUI commonUI = dataBox.getData<CommonUI>();

            PopupLeagueInfoBehaviour popup = commonUI.findPopupBehaviour<PopupLeagueInfoBehaviour>();
            // An open popup is refreshed with the last argument true; a new popup in initPopup
            // gets false.
            if(popup != null) {
                _LeagueInfo leagueInfo = globalDataBox.getData<HomeModel>().leagueInfo.leagueInfo;
                popup.setLeagueInfo(m_bLoungeLeague, leagueInfo, true);
                // Finishes at once, since no popup was created and onClosePopup will never run.
                finish();

            } else {
                base.onEnter();
            }
        }

        protected override void initPopup() {
            PopupLeagueInfoBehaviour popup = popupBehaviour as PopupLeagueInfoBehaviour;
            if(popup != null) {
                _LeagueInfo leagueInfo = globalDataBox.getData<HomeModel>().leagueInfo.leagueInfo;
                popup.setLeagueInfo(m_bLoungeLeague, leagueInfo, false);
            }
        }
    }
}
