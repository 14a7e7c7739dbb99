/*
 * Shows a collected time bonus from BonusData.receivedPromoInfo. onEnter opens the toss prefab or
 * the default collect prefab, and finishes when the bonus is not positive or the type matches
 * neither. initPopup fills whichever behaviour was loaded and remembers the win, which
 * onClosePopup credits after the base close.
 */
using UnityEngine;
using Telsavex.Dar2.GDS;
namespace galdetra.Slot
{
	public class PopupTimeBonusPrizeAction : PopupABAction
	{
        long m_llWinMoney;
        PromotionInfo m_PromoInfo;
		public PopupTimeBonusPrizeAction() : base(AssetDefine.PREFAB_POPUP_COLLECT_BONUS)
        {
		}
		protected override void onEnter()
        {
			BonusData bonusData = dataBox.getData<BonusData>();
			m_PromoInfo         = bonusData.receivedPromoInfo;
			// Cleared first so that an unmatched type leaves the name empty and the action
			// finishes.
			m_assetName = string.Empty;
			if(m_PromoInfo != null && m_PromoInfo.bonusMoney > 0 )
			{
				string brType   = bonusData.receivedPromoInfo.strVal;
				if(brType == TimeBonus.BRTYPE_TOSS)
				{
					m_assetName = AssetDefine.PREFAB_POPUP_TOSSBOOM;
				}
				else if(brType == TimeBonus.BRTYPE_DEFAULT)
				{
					m_assetName = AssetDefine.PREFAB_POPUP_COLLECT_BONUS;
				}
			}
			
            if (!string.IsNullOrEmpty(m_assetName))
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
			PopupCollectBonusBehaviour popupBonus = popupBehaviour as PopupCollectBonusBehaviour;
			if(popupBonus)
			{
                popupBonus.setLobbybonus(true);
                // The multiplier passed is vipBoomPlier times levelBoomPlier, e.g. 2 times 1.5
                // gives 3.
                popupBonus.setMoney(m_PromoInfo.bonusMoney, m_PromoInfo.vipBoomPlier * m_PromoInfo.levelBoomPlier, m_PromoInfo.eventMultiplier100x);
                m_llWinMoney = m_PromoInfo.bonusMoney;
				return ;
			}
            PopupTossBoomBehaviour tossBoom = popupBehaviour as PopupTossBoomBehaviour;
            if (tossBoom)
            {
                // A big win means a result multiplier above 3: 4 counts, 3 does not.
                bool bBigWin = ( m_PromoInfo.resultMultiplier > 3 );
                tossBoom.playToss(bBigWin, m_PromoInfo.bonusMoney, m_PromoInfo.resultMultiplier, m_PromoInfo.eventMultiplier100x );
                m_llWinMoney = m_PromoInfo.bonusMoney;
                return;
            }
		}
		
		protected override void onClosePopup()
        {
            base.onClosePopup();
			
			if(m_llWinMoney > 0)
			{
				increaseBankrollEffect(m_llWinMoney);
			}
		}
	}
}
