/*
 * Grants the PROMO_FBLOGIN bonus from PromotionModel. If the promo exists but
 * FBManager.gs_bInLoggedIn is false, the coins go straight to the GNB bankroll, the promo is
 * removed and nothing is shown. Otherwise the popup shows the amount and gs_oMyFBInfo's name, and
 * closing plays the bankroll increase and then removes the promo. With no promo the action just
 * finishes.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // PromotionModel(♂)⇒PopupFBLoginBonusBehaviour(♀)
    public class PopupFBLoginBonusAction : PopupABAction
    {
        private long m_llBonusMoney;

        public PopupFBLoginBonusAction() : base(AssetDefine.PREFAB_POPUP_FBLOGIN_BONUS)
        {
        }

        protected override void onEnter()
        {
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            PromoInfo promoInfo = promotionModel.findPromoInfo(PromotionModel.PROMO_FBLOGIN);
            if (promoInfo != null)
            {
                m_llBonusMoney = promoInfo.bonusMoney;
                if (FBManager.gs_bInLoggedIn == false)
                {
                    CommonUI commonUI = dataBox.getData<CommonUI>();
                    commonUI.gnb.incBankroll(m_llBonusMoney, false);
                    // The promo is removed on both paths once it has been paid out.
                    promotionModel.removePromoInfo(PromotionModel.PROMO_FBLOGIN);
                    finish(); // 보안
                }
                else
                {
                    base.onEnter();
                }
            }
            else
            {
                finish(); // show하지 않는다.
            }
        }

        protected override void initPopup()
        {
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            // The promo is looked up again during setup, but the amount shown is the value cached
            // in onEnter.
            PromoInfo promoInfo = promotionModel.findPromoInfo(PromotionModel.PROMO_FBLOGIN);
            if (promoInfo != null)
            {
                PopupFBLoginBonusBehaviour behaviour = popupBehaviour as PopupFBLoginBonusBehaviour;
                if (behaviour != null)
                {
                    behaviour.setMoney(m_llBonusMoney);

                    if (FBManager.gs_oMyFBInfo != null)
                    {
                        behaviour.setFullName(FBManager.gs_oMyFBInfo.gs_strName);
                    }
                }
            }
        }

        protected override void onClosePopup()
        {
            base.onClosePopup();
            
            // The bankroll effect follows base close, and the promo is removed after that.
            increaseBankrollEffect(m_llBonusMoney);

            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            promotionModel.removePromoInfo(PromotionModel.PROMO_FBLOGIN);
        }
    }
}
