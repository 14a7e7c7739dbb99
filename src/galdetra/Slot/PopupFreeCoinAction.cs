/*
 * Claims the PROMO_TOKEN_FREE_COIN promotion. With a positive bonus, the popup shows it split into
 * a base amount and a multiplier, and closing plays the bankroll increase and removes the promo. A
 * promo with no bonus shows an outdated message instead and finishes when its callback fires. A
 * missing promo finishes at once.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // PromotionModel(♂)⇒PopupFreeCoinBehaviour(♀)
    public class PopupFreeCoinAction : PopupABAction
    {
        private long m_llBonusMoney;

        public PopupFreeCoinAction() : base(AssetDefine.PREFAB_POPUP_FREECOIN)
        {
        }

        protected override void onEnter()
        {
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            PromoInfo promoInfo = promotionModel.findPromoInfo(PromotionModel.PROMO_TOKEN_FREE_COIN);
            if( promoInfo != null)
            {
                m_llBonusMoney = promoInfo.bonusMoney;
                if (m_llBonusMoney > 0)
                {
                    base.onEnter();
                }
                else
                {
                    // 보너스 머니가 없다면 화면에 표시하지 않고 err msg를 표시
                    MessageFSM fsm = new MessageFSM(MsgPopupType.LINKEXPIRED, "Darn, the free coins are outdated or claimed.",
                    (string result) =>
                    {
                        // On this path the action ends only from the message callback.
                        finish();
                    });
                    fsm.startFSM();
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
            PromoInfo promoInfo = promotionModel.findPromoInfo(PromotionModel.PROMO_TOKEN_FREE_COIN);
            if (promoInfo != null)
            {
                PopupFreeCoinBehaviour behaviour = popupBehaviour as PopupFreeCoinBehaviour;
                if (behaviour != null)
                {
                    // The multiplier is the product of the VIP and level boomplier; a zero product
                    // is treated as 1 so the division is defined. For example, bonus 3000 with 1.5
                    // × 2.0 = 3.0 gives a base of 1000; with either factor at 0, the base equals
                    // the full bonus.
                    float realBoomplier = promoInfo.vipBoomPlier* promoInfo.levelBoomPlier;
                    if (realBoomplier == 0.0f)
                    {
                        realBoomplier = 1.0f;
                    }                    
                    // The cast to long truncates, so a fractional base is rounded toward zero.
                    long baseMoney = (long)(m_llBonusMoney / realBoomplier);

                    behaviour.setInfo(promoInfo.bonusMoney, baseMoney, realBoomplier);
                }
            }
        }

        protected override void onClosePopup()
        {
            base.onClosePopup();

            increaseBankrollEffect(m_llBonusMoney);
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            promotionModel.removePromoInfo(PromotionModel.PROMO_TOKEN_FREE_COIN);
        }
    }
}
