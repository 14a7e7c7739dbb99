/*
 * Shows the pin-to-top offer popup only while PromotionModel.bPinToTopOffer is set; otherwise the
 * action finishes at once without loading anything.
 */
namespace galdetra.Slot
{
    public class PopupPinToTopAction : PopupABAction
    {
        public PopupPinToTopAction() : base(AssetDefine.PREFAB_POPUP_PINTOTOP)
        {
        }

        protected override void onEnter()
        {
            PromotionModel promoModel = globalDataBox.getData<PromotionModel>();
            if (promoModel.bPinToTopOffer)
            {
                base.onEnter();
            }
            else
            {
                finish();
            }
        }
    }
}
