/*
 * Picks the lounge or normal league detail prefab from the constructor flag and shows it through
 * the base bundle flow, with no extra setup.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot {
    public class PopupLeagueDetailAction : PopupABAction {
        bool m_bLoungeLeague;

        public PopupLeagueDetailAction(bool bLounge) {
            m_bLoungeLeague = bLounge;
        }

        protected override void onEnter() {
            // The asset name must be set before base.onEnter, which loads whatever m_assetName
            // holds.
            if(m_bLoungeLeague) {
                m_assetName = AssetDefine.PREFAB_POPUP_LEAGUE_DETAIL_LOUNGE;
            } else {
                m_assetName = AssetDefine.PREFAB_POPUP_LEAGUE_DETAIL_NORMAL;
            }
            base.onEnter();
        }
    }
}
