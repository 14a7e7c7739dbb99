/*
 * Offers a dice deal once after a coin purchase. onEnter consumes PurchseData.bDiceOppotunity and
 * looks up the dice product that matches the purchased coin product, finishing early if either is
 * missing. While the popup is open, its behaviour is registered in CommonUI.diceOffer, which
 * PopupBuyCompleteAction uses to close it. The reference is cleared on close.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // PurchseData(♂)⇒PopupDiceDealOfferBehaviour(♀)
    public class PopupDiceDealOfferAction : PopupABAction
    {
        private Telsavex.Dar2.SlotMachine.ProductMasterInfo m_diceProduct;
        public PopupDiceDealOfferAction() : base(AssetDefine.PREFAB_POPUP_DICEDEALOFFER)
        {
        }

        protected override void onEnter()
        {
            PurchseData purchaseData = dataBox.getData<PurchseData>();
            SlotFramework.D.Log("PopupDiceDealOfferAction  bDiceOppotunity = " + purchaseData.bDiceOppotunity);
            if (purchaseData.bDiceOppotunity == false)
            {
                finish();  // 다이스 구매 기회 없음.
                return;
            }

            // The flag is cleared before the product lookup, so the chance is used up even when no
            // dice product is found.
            purchaseData.bDiceOppotunity = false;   // 다이스 오퍼 주기 한번만.
            BillingModel billingModel = globalDataBox.getData<BillingModel>();
            m_diceProduct = billingModel.getDiceDealByCoinProduct(purchaseData.productId);
            if (m_diceProduct == null) // 없으면 다이스 팝업 안뜸
            {
                SlotFramework.D.Log("PopupDiceDealOfferAction DICE DEAL PRODUCT NOT FOUND");
                finish();
                return;
            }
            base.onEnter();
        }

        protected override void initPopup()
        {
            PopupDiceDealOfferBehaviour behaviour = popupBehaviour as PopupDiceDealOfferBehaviour;
            if (behaviour != null)
            {
                CommonUI commonUI = dataBox.getData<CommonUI>();
                // The behaviour is registered before setInfo so other actions can reach the open
                // offer through CommonUI.
                commonUI.diceOffer = behaviour;

                behaviour.setInfo(m_diceProduct, dataBox);
            }
        }

        protected override void onClosePopup()
        {
            CommonUI commonUI = dataBox.getData<CommonUI>();
            commonUI.diceOffer = null;  // null로 설정
            base.onClosePopup();
        }
    }
}
