/*
 * Result of an iOS or Android purchase: the constructor sets only itemId and developPayload;
 * bFail, product and failReason keep their defaults until filled.
 */
using UnityEngine.Purchasing;

namespace SlotFramework
{
    //iOS & Android 回傳
    public class InAppPurchaseRes
    {
        public string developPayload;
        public string itemId;
        public bool   bFail;
        public Product product;
        public PurchaseFailureReason failReason;
        public InAppPurchaseRes(string id, string developPayload)
        {
            itemId = id;
            this.developPayload = developPayload;
        }
    }
}
