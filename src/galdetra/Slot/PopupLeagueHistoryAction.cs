/*
 * Shows the league history popup and fills it from the global HomeModel league info. The
 * constructor flag picks which tab opens first.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot {
    public class PopupLeagueHistoryAction : PopupABAction {
        bool m_bLoungeLeague;

        public PopupLeagueHistoryAction(bool bLoungeLeague)
            : base(AssetDefine.PREFAB_POPUP_LEAGUE_HISTORY) {
            m_bLoungeLeague = bLoungeLeague;
        }

        protected override void initPopup() {
            PopupLeagueHistoryBehaviour popup = popupBehaviour as PopupLeagueHistoryBehaviour;
            if(popup != null) {
                LeagueInfo leagueInfo = globalDataBox.getData<HomeModel>().leagueInfo;
                popup.setHistoryInfo(leagueInfo);
                // setTab runs after setHistoryInfo, so the tab is chosen once the data is in
                // place.
                popup.setTab(m_bLoungeLeague);
            }
        }
    }
}
