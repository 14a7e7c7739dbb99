/*
 * Wraps Unity IAP for consumable products. InitializePurchasing registers each InAppItem under its
 * store-specific ids and starts asynchronous initialization, whose callbacks report to the stored
 * completion action. BuyProductID tracks one in-flight request and its callback; ProcessPurchase
 * and OnPurchaseFailed match the product id against it and invoke the callback once. Each purchase
 * the store delivers is queued and answered as Pending, so it stays unconfirmed with the store
 * until a caller passes it to Consume.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;
using UnityEngine.Purchasing;
using FrameWork.Util;

namespace SlotFramework
{
	public class InAppPurchaser : MonoBehaviour, IStoreListener
	{
		/// <summary>
		/// Static, so a completed initialization is shared by every instance; IsInitialized
		/// requires both values.
		/// </summary>
		private static IStoreController storeController;
		private static IExtensionProvider extensionProvider;

		private InAppItem[] m_items;
		private InAppPurchaseRes m_processingItem = null;

		/// <summary>
		/// Products the store reported as bought but not yet confirmed; GetPendingItem returns the
		/// oldest.
		/// </summary>
		private List<Product> m_pendingItems = new List<Product>();
		private string m_strLastError;
		private Action<bool> m_onCompleteInit;

		private Action<InAppPurchaseRes> m_onComleteBuy;

		void Start ()
		{
		}

		public bool IsInitialized()
		{
			return storeController != null && extensionProvider != null;
		}

		public void InitializePurchasing(InAppItem[] items, Action<bool> onComplete)
		{
			m_onCompleteInit = onComplete;
			// When already initialized, the callback runs at once with true and the given item
			// list is ignored.
			if (IsInitialized()) {
				if (m_onCompleteInit != null) {
					m_onCompleteInit (true);
				}
				return;
			}

			m_items = items;
			var module = StandardPurchasingModule.Instance();
			var builder = ConfigurationBuilder.Instance (module);

			for(int i = 0; i < m_items.Length; i++) {
				InAppItem item = m_items [i];

                // Every item is registered as consumable, with its Apple and Google ids mapped to
                // those store names.
                builder.AddProduct(item.id, ProductType.Consumable, new IDs(){ {item.appleId, AppleAppStore.Name}, {item.googleId, GooglePlay.Name} });
			}

			// The result arrives later through OnInitialized or OnInitializeFailed.
			UnityPurchasing.Initialize (this, builder);
		}

		private void handleError(string errorMsg)
		{
			m_strLastError = errorMsg;
			D.Log(errorMsg);
		}

		public string getLasteErrMsg() {
			return m_strLastError;
		}

		public bool BuyProductID(string mktProdId, string payload, Action<InAppPurchaseRes> onComplete)
		{
			// If Purchasing has been initialized ...
			try {
				if (IsInitialized()) {
					Product product = storeController.products.WithID (mktProdId);

					if (product != null) {
						if (product.availableToPurchase) {
							// The TimeUtil.getServerTimeStamp value as text becomes the
							// transaction id. Only one request is tracked, so calling again before
							// the first finishes replaces the tracked item and its callback.
							string transId = TimeUtil.getServerTimeStamp().ToString ();
							m_processingItem = new InAppPurchaseRes (mktProdId, transId);
							m_onComleteBuy = onComplete;
							// true only means the request was started; the outcome arrives through
							// ProcessPurchase or OnPurchaseFailed.
							storeController.InitiatePurchase (product, payload);
							return true;
						} else {
							handleError ("Product is not available for purchase\n(market product id : " + mktProdId + ")");
						}
					} else {
						handleError ("Product not found (market product id : " + mktProdId + ")");
					}
				}
				else
				{
					handleError ("FAIL. InAppPurchase is Not initialized.\nTry Later");
				}
			}
			catch(Exception e) {
				// Any exception becomes the stored error message and a false return.
				handleError ("FAIL. Exception during purchase:\n" + e.Message);
			}

			return false;
		}

		public bool RestorePurchase(Action onComplete){
			if (!IsInitialized ()) {
				handleError ("RestorePurchases FAIL. Not initialized.");
				return false;
			}

			// Clearing the tracked request means restored transactions arriving in ProcessPurchase
			// are only queued as pending.
			m_processingItem = null;

			// Restore is attempted only on iPhone and macOS players; every other platform records
			// an error and returns false. onComplete runs when the restore callback fires,
			// whatever its result.
			if (Application.platform == RuntimePlatform.IPhonePlayer ||
				Application.platform == RuntimePlatform.OSXPlayer){
				D.Log ("RestorePurchases started ...");
				var apple = extensionProvider.GetExtension<IAppleExtensions> ();

				apple.RestoreTransactions ((result) => {
					D.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
					if (onComplete != null) {
						onComplete();
					}
				});

				return true;
			}
			else {
				handleError("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
			}

			return false;
		}

		//  Unity IAP asynchronous initialization callback
		public void OnInitialized (IStoreController sc, IExtensionProvider ep)
		{
			D.Log("OnInitialized : PASS");
			storeController = sc;
			extensionProvider = ep;
			if (m_onCompleteInit != null) {
				m_onCompleteInit (true);
				// Cleared after use so each stored callback fires at most once.
				m_onCompleteInit = null;
			}
		}

		// Unity IAP asynchronous initialization error callback
		public void OnInitializeFailed (InitializationFailureReason reason)
		{
			handleError("Purchase Initialization Failure Reason :" + reason);
			if (m_onCompleteInit != null) {
				m_onCompleteInit (false);
				m_onCompleteInit = null;
			}
		}

		//  This function is called when a successful purchase has been made.
		public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
		{
			// A consumable product has been purchased by this user.
			D.Log (string.Format ("ProcessPurchase: Product: '{0}'", args.purchasedProduct.definition.id));
			string productId = args.purchasedProduct.definition.id;

			// Queued before matching, so a purchase with no tracked request still waits for
			// Consume.
			m_pendingItems.Add (args.purchasedProduct);
			// Tracking and callback are cleared only when a callback was set.
			if (m_processingItem != null && m_processingItem.itemId == productId) {
				m_processingItem.bFail = false;
				m_processingItem.product = args.purchasedProduct;
				if (m_onComleteBuy != null) {
					m_onComleteBuy (m_processingItem);
					m_onComleteBuy = null;
					m_processingItem = null;
				}
			}
			// The purchase stays pending until it is confirmed through Consume.
			return PurchaseProcessingResult.Pending;
		}

		public void Consume(Product product)
		{
			if (product == null)
				return;

			if (storeController != null)
			{
				D.Log(string.Format("Consume Pending Product: '{0}'", product.definition.id));
				// Confirming tells the store the purchase is handled; the product leaves the
				// pending list even if no store controller exists.
				storeController.ConfirmPendingPurchase(product);
			}
			m_pendingItems.Remove(product);
		}

		public Product GetPendingItem()
		{
			if (m_pendingItems.Count == 0)
				return null;
			// Oldest unconfirmed product first, or null when none remain.
			return m_pendingItems [0];
		}

		//  This function is called when a transaction fails.

        // 결제 실패 처리
		public void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason)
		{
			handleError (string.Format ("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
			// Only a failure for the tracked product reaches the callback; failures for other
			// products are only recorded as the last error.
			if (m_processingItem != null && m_processingItem.itemId == product.definition.id) {
				m_processingItem.bFail = true;
				m_processingItem.failReason = failureReason;
				m_processingItem.product = product;
				if (m_onComleteBuy != null) {
					m_onComleteBuy (m_processingItem);
					m_onComleteBuy = null;
					m_processingItem = null;
				}
			}
		}
	}
}
