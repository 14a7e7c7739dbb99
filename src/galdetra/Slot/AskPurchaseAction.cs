/*
 * Starts a store purchase for the product id held in PurchseData. It looks up the product's market
 * id in the BillingModel and asks the InAppPurchaser to buy it. Any failure triggers an event
 * whose status is the reason. On success the callback stores the bought product back into
 * PurchseData and finishes the action.
 */
using SlotFramework;
using UnityEngine.Purchasing;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class AskPurchaseAction : EventStatusAction
    {
        protected override void onEnter()
        {
            InAppPurchaser iBilling = Controller.getInappPurchaser();
            PurchseData purchaseData = dataBox.getData<PurchseData>();
            BillingModel billModel = globalDataBox.getData<BillingModel>();

            Telsavex.Dar2.SlotMachine.ProductMasterInfo prdInfo = billModel.getProductinfo(purchaseData.productId);
            if (prdInfo != null)
            {
                string sProductLocalId = purchaseData.productId;
                // The store gets the market id and the local id separately. When this call returns
                // true, nothing finishes here, and the action stays entered until onCompeteBuy
                // runs.
                if (iBilling.BuyProductID(prdInfo.marketPrdId, sProductLocalId, onCompeteBuy) == false)
                {
                    string lastErrMsg = iBilling.getLasteErrMsg();
                    triggerEventWithStatus(lastErrMsg);
                }
            }
            else
            {
                triggerEventWithStatus("Cannot find product.");
            }
        }

        private void onCompeteBuy(InAppPurchaseRes res)
        {
            if (res.bFail)
            {
                triggerEventWithStatus(res.failReason.ToString());
            }
            else
            {
                PurchseData purchaseData = dataBox.getData<PurchseData>();
                purchaseData.productPurchased = res.product;
                finish();
            }
        }
    }

}
