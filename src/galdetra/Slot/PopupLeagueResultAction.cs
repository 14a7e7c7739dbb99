/*
 * Shows the league reward popup when CollectLeagueRewardData is valid and finishes at once
 * otherwise. The reward coin and lounge pass end time are copied on enter and applied on close.
 * The reward data is read again in initPopup, so it is cleared only at the end of onClosePopup.
 */
using SlotFramework;

namespace galdetra.Slot {
    public class PopupLeagueResultAction : PopupABAction {
        long m_llRewardCoin;
        long m_tLoungePassEndTime;

        public PopupLeagueResultAction()
            : base(AssetDefine.PREFAB_POPUP_LEAGUE_RESULT) {
        }

        protected override void onEnter() {
            m_llRewardCoin = 0;
            m_tLoungePassEndTime = 0;
            CollectLeagueRewardData rewardData = dataBox.getData<CollectLeagueRewardData>();
            // Both cached values are reset first, so an invalid record leaves nothing to apply.
            if(rewardData.isValid()) {
                m_llRewardCoin = rewardData.getRewardCoin();
                m_tLoungePassEndTime = rewardData.tLoungeExpireUtcTime;
                base.onEnter();
            } else {
                finish();
            }
        }

        protected override void initPopup() {
            PopupLeagueResultBehaviour popup = popupBehaviour as PopupLeagueResultBehaviour;
            if(popup != null) {
                CollectLeagueRewardData rewardData = dataBox.getData<CollectLeagueRewardData>();
                popup.setRewardData(rewardData);

                HomeModel homeModel = globalDataBox.getData<HomeModel>();
                // Clears the pending league result id once the popup has its data, so the result
                // is not shown again.
                homeModel.leagueInfo.leagueIdNotRecevingResult = null;
            }
        }

        /// <summary>
        /// base.onClosePopup only schedules the finish, so the coin effect, pass update and data
        /// clear all run before the action ends.
        /// </summary>
        protected override void onClosePopup() {
            base.onClosePopup();

            if(m_llRewardCoin > 0) {
                increaseBankrollEffect(m_llRewardCoin);
            }

            if(m_tLoungePassEndTime > 0) {
                HomeModel homeModel = globalDataBox.getData<HomeModel>();
                // A positive end time updates the lounge boost item's expiry in HomeModel.
                homeModel.updateTtypeItemInfo(ItemInfo.LOUNGEBOOM, m_tLoungePassEndTime);
            }

            CollectLeagueRewardData rewardData = dataBox.getData<CollectLeagueRewardData>();
            rewardData.clear();
        }
    }
}
