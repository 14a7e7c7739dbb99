using SlotFramework;
using DG.Tweening;

#if USING_ASSET_BUNDLE
using UnityEngine;
using galdetra.LanleRex;
#endif

namespace galdetra.Slot {
    public class PopupFDMCollectAction : PopupABAction {
        long m_llBonusCoin;
        FDMRewardData m_rewardData;

        public PopupFDMCollectAction() {
        }

        protected override void onEnter() {
            m_llBonusCoin = 0;
            m_assetName = string.Empty;
            m_rewardData = dataBox.getData<FDMRewardData>();
            if(m_rewardData.nCollectDay == 1) {
                m_assetName = AssetDefine.PREFAB_POPUP_FDM_COLLECT1;
            } else if(m_rewardData.nCollectDay == 2 || m_rewardData.nCollectDay == 3 || m_rewardData.nCollectDay == 4) {
                m_assetName = AssetDefine.PREFAB_POPUP_FDM_COLLECT2;
            } else if(m_rewardData.nCollectDay == 5) {
                m_assetName = AssetDefine.PREFAB_POPUP_FDM_COLLECT3;
            }

            if(!string.IsNullOrEmpty(m_assetName)) {
                m_llBonusCoin = m_rewardData.rewardCoin;
                base.onEnter();
            } else {
                finish();
            }
        }

        protected override void initPopup() {
            PopupFDMCollectBehaviour popup = popupBehaviour as PopupFDMCollectBehaviour;
            if(popup != null) {
                popup.setRewardData(m_rewardData);
            }
        }

        protected override void onClosePopup() {
            base.onClosePopup();

            if(m_llBonusCoin > 0) {
                increaseBankrollEffect(m_llBonusCoin);
            }
        }
    }
}
