/*
 * Shows the welcome back popup while a welcome-back promo exists and credits its bonus on close.
 * initPopup divides the bonus by the two boompliers to get the base chip amount and shows it with
 * the player's Facebook name. onClosePopup credits the bonus and then removes the promo.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class PopupWelcomeBackAction : PopupABAction
    {
		long m_llBonusCoin;

        public PopupWelcomeBackAction() : base(AssetDefine.PREFAB_POPUP_WELCOME_BACK)
        {
        }

        protected override void onEnter()
        {
			// Reset on entry; it is set again only in initPopup when the behaviour is found.
			m_llBonusCoin = 0;

            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            PromoInfo welcome = promotionModel.findPromoInfo(PromotionModel.PROMO_WELCOME_BACK);
            if (welcome != null)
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
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            PromoInfo welcome = promotionModel.findPromoInfo(PromotionModel.PROMO_WELCOME_BACK);
            if (welcome != null)
            {
                PopupWelcomeBackBehaviour popup = popupBehaviour as PopupWelcomeBackBehaviour;
                if (popup != null)
                {
				   	m_llBonusCoin = welcome.bonusMoney;

                	float finalplier			= welcome.vipBoomPlier * welcome.levelBoomPlier;
                    // A zero product is treated as 1, so chips equal the bonus.
                    if(finalplier == 0) finalplier = 1.0f;
                	// Float division followed by truncation: 1000 divided by 2 times 1.5, which is
                	// 3, gives 333.
                	long  chips 				= (long)(m_llBonusCoin / finalplier);

                	// Guest is used when no Facebook info is loaded.
                	string facebookname = "Guest";
                	if (FBManager.gs_oMyFBInfo != null)
                	{
                	    facebookname = FBManager.gs_oMyFBInfo.gs_strName;
                	}  
                	
                	popup.setInfo(facebookname, m_llBonusCoin, chips, finalplier );
                }
            }            
        }

        protected override void onClosePopup()
        {
            base.onClosePopup();

			increaseBankrollEffect(m_llBonusCoin);

			PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            promotionModel.removePromoInfo(PromotionModel.PROMO_WELCOME_BACK);
        }
    }
}
