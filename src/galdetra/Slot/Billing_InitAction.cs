/*
 * Prepares in-app billing. InitPurchaseAction registers the market ids from the BillingModel's
 * product list with the InAppPurchaser as consumables. LogInitPurchaseAction reports the product
 * chosen in PurchseData to the platform bridge. InitPurchaseAction finishes right after requesting
 * initialization, so steps that need a ready purchaser must wait for it separately.
 */
using System.Collections.Generic;
using UnityEngine.Purchasing;
using SlotFramework;
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class InitPurchaseAction : EventStatusAction
    {
        protected override void onEnter()
        {
            BillingModel billModel = globalDataBox.getData<BillingModel>();
            List<Telsavex.Dar2.SlotMachine.ProductMasterInfo> prdList = billModel.productList;
            List<InAppItem> InappItemList = new List<InAppItem>();
            string sLogBuilder = "[IAP] Market Products id to add \n";

            // Several local products can share one market id, and this set keeps only the first.
            // For market ids A, B, A the purchaser receives [A, B].
            Dictionary<string, bool> temp = new Dictionary<string, bool>();
            for (int i = 0; i < prdList.Count; ++i)
            {
                string sItemName = prdList[i].marketPrdId;
                if (temp.ContainsKey(sItemName))
                {
                    continue;
                }

                temp[sItemName] = true;
                var _InAppItem = new InAppItem(sItemName, ProductType.Consumable, null, null);
                InappItemList.Add(_InAppItem);

                sLogBuilder += sItemName + "\n";
            }
            D.Log(sLogBuilder );

            InAppPurchaser iBilling = Controller.getInappPurchaser();
            iBilling.InitializePurchasing(InappItemList.ToArray(), onCompleteInit);

            // finish() runs without waiting for onCompleteInit, so the init result never changes
            // the flow.
            finish();
        }

        private void onCompleteInit(bool bSuccess)
        {
            if (bSuccess == true)
            {
                D.Log("[IAP] Purchase Initialized Successfully");

            }
            else
            {
                D.Log("[IAP] Purchase Initialization Failed");
            }
        }
    }


    public class LogInitPurchaseAction : JMAction
    {
        protected override void onEnter()
        {
            PurchseData purchaseData = dataBox.getData<PurchseData>();
            BillingModel billModel = globalDataBox.getData<BillingModel>();

            Telsavex.Dar2.SlotMachine.ProductMasterInfo prdInfo = billModel.getProductinfo(purchaseData.productId);
            // An unknown product id skips the report but still finishes, so a missing entry does
            // not stall the sequence.
            if (prdInfo != null)
            {
                PlatformBridge.xapi.log_initpurchase(
                    prdInfo.productId, prdInfo.type, prdInfo.productName, (float)(prdInfo.money), prdInfo.totCnt);
            }

            finish();
        }
    }

}
