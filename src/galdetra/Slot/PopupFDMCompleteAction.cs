using SlotFramework;
using DG.Tweening;

#if USING_ASSET_BUNDLE
using UnityEngine;
using galdetra.LanleRex;
#endif

namespace galdetra.Slot {
    public class PopupFDMCompleteAction : PopupABAction {
        public PopupFDMCompleteAction()
            : base(AssetDefine.PREFAB_POPUP_FDM_COMPLELE) {
        }

        protected override void onEnter() {
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            PromoInfo info = promotionModel.findPromoInfo(PromotionModel.PROMO_FDM);
            if(info == null) {
                base.onEnter();
            } else {
                finish();
            }
        }
    }
}
