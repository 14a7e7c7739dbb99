/*
 * Asks the InAppPurchaser to restore earlier purchases. It finishes when the callback fires, or
 * right away if the request returns false.
 */
using UnityEngine.Purchasing;
using SlotFramework;
using galdetra;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class RestorePurchaseAction : EventStatusAction
    {
        protected override void onEnter()
        {
            InAppPurchaser iBilling = Controller.getInappPurchaser();
            if (iBilling.RestorePurchase(onCompeteRestore) == false)
            {
                finish();
            }
        }

        private void onCompeteRestore()
        {
            finish();
        }
    }
}
