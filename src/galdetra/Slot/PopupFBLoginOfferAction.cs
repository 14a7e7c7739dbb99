/*
 * Shows a login offer with the expected coins from the databox's FreeChargeData; closing goes on
 * to the base close.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // FreeChargeData(♂)⇒PopupFBLoginOfferBehaviour(♀)
    public class PopupFBLoginOfferAction : PopupABAction
    {
        public PopupFBLoginOfferAction() : base(AssetDefine.PREFAB_POPUP_FBLOGIN_OFFER)
        {
        }

        protected override void initPopup()
        {
            PopupFBLoginOfferBehaviour behaviour = popupBehaviour as PopupFBLoginOfferBehaviour;
            if (behaviour != null)
            {
                FreeChargeData freeChargeData = dataBox.getData<FreeChargeData>();
                // coinExpect is read at popup setup instead of being cached, so the popup shows
                // the value current at that moment.
                behaviour.setCoin(freeChargeData.coinExpect);
            }
        }

        protected override void onClosePopup()
        {
            PopupFBLoginOfferBehaviour behaviour = popupBehaviour as PopupFBLoginOfferBehaviour;
            if (behaviour != null)
            {
            }
            base.onClosePopup();
        }
    }
}
