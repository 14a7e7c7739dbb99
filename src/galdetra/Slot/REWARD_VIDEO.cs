/*
 * Supports reward videos with a data object that holds the ad type, platform, placement, reward
 * coins and token. An action puts a reset copy of that object into the data box with the wanted ad
 * type. The completion popup is shown, and after closing credits rewardBonusCoin, only when that
 * value is positive. The offer popup shows the expected coins from FreeChargeData.
 */
using UnityEngine;
using galdetra.LanleRex;
using Telsavex.Dar2.GDS;
namespace galdetra.Slot
{
	public class RewardVideoBonsuData : IJMData
	{
		public AdType		adType;
        public AdPlatform	adPlatform;
        public string		placementId;
		public long 		rewardBonusCoin;
		public string		adToken;

		public RewardVideoBonsuData()
        {
        }

        /// <summary>
        /// Returns every field to its none, empty or zero value; InitRewardVideoBonusDataAction
        /// calls it before setting the ad type.
        /// </summary>
        public void clear()
        {
			adType = AdType.AD_NONE;
            adPlatform = AdPlatform.ADPLATFROM_NONE;
            placementId = string.Empty;
			rewardBonusCoin = 0;
			adToken = string.Empty;
		}
	}

	public class InitRewardVideoBonusDataAction: JMAction
    {
		public AdType				m_adType;
        
        public InitRewardVideoBonusDataAction(AdType adType)
        {
            m_adType = adType;
        }
        protected override void onEnter()
        {
            // clear runs right after addData, so whatever the data box returns starts from reset
            // values.
            RewardVideoBonsuData data = dataBox.addData<RewardVideoBonsuData>();
            data.clear();
		    data.adType = m_adType;

			// Finishes at once; no UI is involved.
			finish();
		}
	}
    public class PopupRewardVideoCompleteAction : PopupABAction
    {
		long	m_rewardCoin;
        
        public PopupRewardVideoCompleteAction() : base(AssetDefine.PREFAB_POPUP_REWARDVIDEO_COMPLELE)
        {
        }
        protected override void onEnter()
        {
            RewardVideoBonsuData data = dataBox.getData<RewardVideoBonsuData>();
		    m_rewardCoin = data.rewardBonusCoin;

			// A reward of 0 finishes without showing the popup.
			if(m_rewardCoin > 0 )
			{
            	base.onEnter();
        	}
        	else
        	{
                finish();
        	}
        }

        protected override void initPopup()
        {
            PopupRewardVideoCompleteBehaviour popup = popupBehaviour as PopupRewardVideoCompleteBehaviour;
            if (popup != null)
            {
                popup.setResult(m_rewardCoin);
            }          
        }

        protected override void onClosePopup()
        {
            base.onClosePopup();

			// Credited after the base close, using the value captured in onEnter.
			if(m_rewardCoin > 0)
			{
				increaseBankrollEffect(m_rewardCoin);
			}
        }
    }
    public class PopupRewardVideoOfferAction : PopupABAction
    {
        
        public PopupRewardVideoOfferAction() : base(AssetDefine.PREFAB_POPUP_REWARDVIDEO_OFFER)
        {
        }
        protected override void initPopup()
        {
            PopupRewardVideoOfferBehaviour popup = popupBehaviour as PopupRewardVideoOfferBehaviour;
            if (popup != null)
            {
                FreeChargeData data = dataBox.getData<FreeChargeData>();
                popup.setBonus(data.coinExpect);
            }          
        }
    }


}
