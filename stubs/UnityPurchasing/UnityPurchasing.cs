// Stand-in for Unity IAP (UnityEngine.Purchasing): a billing service, so nothing is paid. Initialize reports
// the products that the ConfigurationBuilder was given; InitiatePurchase answers OnPurchaseFailed
// (PurchasingUnavailable), unless a test's own ApproveNextPurchaseForTest call let that one purchase through:
// then it hands ProcessPurchase the product with a receipt in the store's form ({"Store","TransactionID","Payload"},
// the payload naming the store's product id). A purchase left pending is handed again after the next Initialize
// (as the store does after a restart). Answers reach the listener on the engine's main loop, as the store's do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
    public enum PurchaseProcessingResult { Complete, Pending }

    public class AppleAppStore { public const string Name = "AppleAppStore"; }
    public class GooglePlay { public const string Name = "GooglePlay"; }

    /// Store-specific ids of a product: id per store name.
    public class IDs : IEnumerable<KeyValuePair<string, string>>
    {
        readonly Dictionary<string, string> m_ids = new Dictionary<string, string>();
        public void Add(string id, params string[] stores) { foreach (string s in stores) m_ids[s] = id; }
        public void Add(string id, params object[] stores) { foreach (object s in stores) m_ids[s.ToString()] = id; }
        internal string SpecificIDForStore(string store, string defaultValue) { return m_ids.TryGetValue(store, out string id) && !string.IsNullOrEmpty(id) ? id : defaultValue; }
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return m_ids.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id, string storeSpecificId, ProductType type) { this.id = id; this.storeSpecificId = storeSpecificId; this.type = type; }
        public ProductDefinition(string id, ProductType type) : this(id, id, type) { }
        public string id { get; private set; }
        public string storeSpecificId { get; private set; }
        public ProductType type { get; private set; }
        public override bool Equals(object obj) { return obj is ProductDefinition p && p.id == id; }
        public override int GetHashCode() { return id.GetHashCode(); }
    }

    /// What the store tells of a product; with no store reached, no price is known.
    public class ProductMetadata
    {
        public ProductMetadata(string priceString, string title, string description, string currencyCode, decimal localizedPrice)
        {
            localizedPriceString = priceString; localizedTitle = title; localizedDescription = description; isoCurrencyCode = currencyCode; this.localizedPrice = localizedPrice;
        }
        public string localizedPriceString { get; internal set; }
        public string localizedTitle { get; internal set; }
        public string localizedDescription { get; internal set; }
        public string isoCurrencyCode { get; internal set; }
        public decimal localizedPrice { get; internal set; }
    }

    public class Product
    {
        internal Product(ProductDefinition definition, ProductMetadata metadata) { this.definition = definition; this.metadata = metadata; availableToPurchase = true; }
        public ProductDefinition definition { get; private set; }
        public ProductMetadata metadata { get; internal set; }
        public bool availableToPurchase { get; internal set; }
        public string transactionID { get; internal set; }
        public string receipt { get; internal set; }
        public bool hasReceipt { get { return !string.IsNullOrEmpty(receipt); } }
        public override bool Equals(object obj) { return obj is Product p && Equals(p.definition, definition); }
        public override int GetHashCode() { return definition.GetHashCode(); }
    }

    public class ProductCollection
    {
        readonly List<Product> m_products;
        internal ProductCollection(IEnumerable<Product> products) { m_products = products.ToList(); }
        public Product[] all { get { return m_products.ToArray(); } }
        public HashSet<Product> set { get { return new HashSet<Product>(m_products); } }
        public Product WithID(string id) { return m_products.FirstOrDefault(p => p.definition.id == id); }
        public Product WithStoreSpecificID(string id) { return m_products.FirstOrDefault(p => p.definition.storeSpecificId == id); }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }
        public Product purchasedProduct { get; private set; }
    }

    public interface IStoreListener
    {
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product, string payload);
        void InitiatePurchase(string productId, string payload);
        void InitiatePurchase(Product product);
        void InitiatePurchase(string productId);
        void ConfirmPendingPurchase(Product product);
    }

    public interface IStoreExtension { }
    public interface IExtensionProvider { T GetExtension<T>() where T : IStoreExtension; }
    public interface IAppleExtensions : IStoreExtension { void RestoreTransactions(Action<bool> callback); }
    public interface IGooglePlayStoreExtensions : IStoreExtension { }

    public interface IPurchasingModule { }

    public class StandardPurchasingModule : IPurchasingModule
    {
        static StandardPurchasingModule s_instance;
        public static StandardPurchasingModule Instance() { return s_instance ?? (s_instance = new StandardPurchasingModule()); }
    }

    public class ConfigurationBuilder
    {
        readonly HashSet<ProductDefinition> m_products = new HashSet<ProductDefinition>();
        ConfigurationBuilder() { }
        /// <summary>
        /// The modules are ignored; in Unity IAP the module decides which store the builder
        /// configures.
        /// </summary>
        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest) { return new ConfigurationBuilder(); }
        public HashSet<ProductDefinition> products { get { return m_products; } }
        public ConfigurationBuilder AddProduct(string id, ProductType type) { return AddProduct(id, type, null); }
        /// The store-specific id is the one given for this platform's store (Google Play here), else the id.
        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            string specific = storeIDs != null ? storeIDs.SpecificIDForStore(GooglePlay.Name, id) : id;
            m_products.Add(new ProductDefinition(id, specific, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        static readonly Queue<string> s_approved = new Queue<string>();
        /// Paid purchases not yet confirmed: store product id to its transaction id and receipt (kept by the store).
        static readonly Dictionary<string, KeyValuePair<string, string>> s_unfinished = new Dictionary<string, KeyValuePair<string, string>>();

        /// Reports the builder's products to the listener on the main loop, then hands it each unfinished purchase.
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            if (listener == null) throw new ArgumentNullException("listener");
            // Each product gets an empty price string, a zero price and its id as title, and stays
            // available to purchase, whereas Unity IAP fills the metadata and availability from
            // the store's product listing.
            var store = new StoreController(listener, builder.products.Select(d => new Product(d, new ProductMetadata("", d.id, "", "", 0m))));
            Engine.RunOnMainThread(() =>
            {
                if (store.products.all.Length == 0) { listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable); return; }
                listener.OnInitialized(store, store);
                foreach (Product p in store.products.all)
                    if (s_unfinished.TryGetValue(p.definition.storeSpecificId, out KeyValuePair<string, string> paid)) store.Deliver(p, paid.Key, paid.Value);
            });
        }

        /// A fresh player (the engine reset): no approvals and no unfinished purchases are left from the last.
        internal static void Reset() { s_approved.Clear(); s_unfinished.Clear(); }

        /// A test's own approval: the next purchase is paid, with this transaction id.
        public static void ApproveNextPurchaseForTest(string transactionId)
        {
            s_approved.Enqueue(transactionId);
        }

        internal static bool TakeApproval(out string transactionId)
        {
            transactionId = null;
            if (s_approved.Count == 0) return false;
            transactionId = s_approved.Dequeue();
            return true;
        }

        /// The store's receipt of a paid product.
        static string Receipt(Product product, string transactionId)
        {
            string json = new Newtonsoft.Json.Linq.JObject { ["orderId"] = transactionId, ["productId"] = product.definition.storeSpecificId, ["purchaseState"] = 0 }.ToString(Newtonsoft.Json.Formatting.None);
            // The signature is left empty, unlike a real Google Play receipt, whose payload
            // carries the store's signature of the json.
            string payload = new Newtonsoft.Json.Linq.JObject { ["json"] = json, ["signature"] = "" }.ToString(Newtonsoft.Json.Formatting.None);
            return new Newtonsoft.Json.Linq.JObject { ["Store"] = GooglePlay.Name, ["TransactionID"] = transactionId, ["Payload"] = payload }.ToString(Newtonsoft.Json.Formatting.None);
        }

        sealed class StoreController : IStoreController, IExtensionProvider, IAppleExtensions
        {
            readonly IStoreListener m_listener;
            readonly HashSet<Product> m_pending = new HashSet<Product>();

            public StoreController(IStoreListener listener, IEnumerable<Product> products) { m_listener = listener; this.products = new ProductCollection(products); }
            public ProductCollection products { get; private set; }

            public void InitiatePurchase(Product product) { InitiatePurchase(product, ""); }
            public void InitiatePurchase(string productId) { InitiatePurchase(productId, ""); }
            public void InitiatePurchase(string productId, string payload) { InitiatePurchase(products.WithID(productId), payload); }

            public void InitiatePurchase(Product product, string payload)
            {
                Engine.RunOnMainThread(() =>
                {
                    if (product == null || !product.availableToPurchase) { m_listener.OnPurchaseFailed(product, PurchaseFailureReason.ProductUnavailable); return; }
                    if (m_pending.Contains(product)) { m_listener.OnPurchaseFailed(product, PurchaseFailureReason.ExistingPurchasePending); return; }
                    if (!TakeApproval(out string transactionId)) { m_listener.OnPurchaseFailed(product, PurchaseFailureReason.PurchasingUnavailable); return; }
                    Deliver(product, transactionId, Receipt(product, transactionId));
                });
            }

            /// Hands a paid product to the listener; it stays unfinished until confirmed (or the listener completes it).
            internal void Deliver(Product product, string transactionId, string receipt)
            {
                product.transactionID = transactionId; product.receipt = receipt;
                s_unfinished[product.definition.storeSpecificId] = new KeyValuePair<string, string>(transactionId, receipt);
                if (m_listener.ProcessPurchase(new PurchaseEventArgs(product)) == PurchaseProcessingResult.Pending) m_pending.Add(product);
                else ConfirmPendingPurchase(product);
            }

            public void ConfirmPendingPurchase(Product product)
            {
                if (product == null) return;
                m_pending.Remove(product);
                s_unfinished.Remove(product.definition.storeSpecificId);
            }

            public T GetExtension<T>() where T : IStoreExtension { return this is T t ? t : default(T); }

            /// Nothing was bought on this machine, so nothing comes back.
            public void RestoreTransactions(Action<bool> callback) { if (callback != null) Engine.RunOnMainThread(() => callback(true)); }
        }
    }
}
