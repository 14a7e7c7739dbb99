/*
 * Shows the first-time welcome popup when PromotionModel.isWelcome() is true, and otherwise
 * finishes. initPopup fills in the welcome promo's bonus money and then removes that promo whether
 * or not it was found; this action credits no coins.
 */
namespace galdetra.Slot
{
    public class PopupWelcomeAction : PopupABAction
    {
        public PopupWelcomeAction() : base(AssetDefine.PREFAB_POPUP_WELCOME)
        {
        }
        protected override void onEnter()
        {
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            if (promotionModel.isWelcome())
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
            PromoInfo welcome = promotionModel.findPromoInfo(PromotionModel.PROMO_WELCOME);
            if (welcome != null)
            {
                PopupWelcomeBehaviour popupBehaviour = this.popupBehaviour as PopupWelcomeBehaviour;
                if (popupBehaviour)
                {
                    popupBehaviour.setMoney(welcome.bonusMoney);
                }
            }
            // Removal comes after setMoney has read bonusMoney, so the shown amount is taken
            // before the entry is gone.
            promotionModel.removePromoInfo(PromotionModel.PROMO_WELCOME);
        }
    }
}
