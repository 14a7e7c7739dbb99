/*
 * Decides whether a purchase flow may go on. If an earlier purchase is still pending, it triggers
 * EXIST_PENDING_ITEM instead of finishing. The base check asks the InAppPurchaser for a pending
 * store product. The WebGL subclass instead counts a non-empty payResult in PurchseData as
 * pending.
 */
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class CheckRemainPurchaseAction : JMAction
    {
        protected override void onEnter()
        {
            if (checkRemain())
            {
                // stop current process sequence
                triggerEvent(BuyEvent.EXIST_PENDING_ITEM);
            }
            else
            {
                finish();
            }
        }

        protected virtual bool checkRemain()
        {
            InAppPurchaser iBilling = Controller.getInappPurchaser();
            UnityEngine.Purchasing.Product prdPendingItem = iBilling.GetPendingItem();
            return prdPendingItem == null ? false : true;
        }
    }

    public class CheckRemainPurchaseAction_WebGL : CheckRemainPurchaseAction
    {
        protected override bool checkRemain()
        {
            PurchseData purchaseData = dataBox.addData<PurchseData>();
            return !string.IsNullOrEmpty(purchaseData.payResult);
        }
    }

}
