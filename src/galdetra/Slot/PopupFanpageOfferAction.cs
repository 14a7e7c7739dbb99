/*
 * Shows a fanpage offer with the expected coins from FreeChargeData, read at popup setup. There is
 * no entry gate and no close handling beyond the base.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // FreeChargeData(♂)⇒PopupFanpageOfferBehaviour(♀)
    public class PopupFanpageOfferAction : PopupABAction
    {
        public PopupFanpageOfferAction() : base(AssetDefine.PREFAB_POPUP_FANPAGE_OFFER)
        {
        }

        protected override void initPopup()
        {
            PopupFanpageOfferBehaviour behaviour = popupBehaviour as PopupFanpageOfferBehaviour;
            if (behaviour != null)
            {
                FreeChargeData freeChargeData = dataBox.getData<FreeChargeData>();
                behaviour.setCoin(freeChargeData.coinExpect);
            }
        }
    }
}
