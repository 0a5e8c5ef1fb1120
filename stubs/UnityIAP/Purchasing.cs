// Stand-in for Unity IAP (UnityEngine.Purchasing, UnityEngine.Purchasing.Security): initializing hands
// the listener a store holding the builder's products, and every purchase is answered unpaid
// (OnPurchaseFailed). No store is reached and nothing here can be paid but by a test's own call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
        NonConsumable,
        Subscription,
    }

    public enum PurchaseProcessingResult
    {
        Complete,
        Pending,
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined,
    }

    public enum InitializationFailureReason
    {
        PurchasingUnavailable,
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);

        void OnInitializeFailed(InitializationFailureReason error);

        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);

        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }

        void InitiatePurchase(Product product);
    }

    public interface IStoreExtension
    {
    }

    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public static class AppleAppStore
    {
        public const string Name = "AppleAppStore";
    }

    public static class GooglePlay
    {
        public const string Name = "GooglePlay";
    }

    /// <summary>Store-specific product ids, one per store name.</summary>
    public class IDs : IEnumerable
    {
        internal readonly Dictionary<string, string> byStore = new Dictionary<string, string>();

        public void Add(string id, params string[] stores)
        {
            foreach (string store in stores)
            {
                byStore[store] = id;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return byStore.GetEnumerator();
        }
    }

    public class ProductDefinition
    {
        internal ProductDefinition(string id, string storeSpecificId)
        {
            this.id = id;
            this.storeSpecificId = storeSpecificId;
        }

        public string id { get; }

        public string storeSpecificId { get; }
    }

    public class Product
    {
        internal Product(ProductDefinition definition)
        {
            this.definition = definition;
        }

        public ProductDefinition definition { get; }

        /// <summary>
        /// This is always true in this stub. In Unity IAP the flag comes from what the store
        /// reports, and it is false for a product the store does not know or has disabled.
        /// </summary>
        public bool availableToPurchase => true;
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();

        public Product WithID(string id)
        {
            return all.Find(p => p.definition.id == id);
        }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product purchasedProduct)
        {
            this.purchasedProduct = purchasedProduct;
        }

        public Product purchasedProduct { get; }
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance()
        {
            return new StandardPurchasingModule();
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly ProductCollection products = new ProductCollection();

        /// <summary>
        /// The module argument is ignored here. In Unity IAP the module chooses the store
        /// implementations that the builder sets up.
        /// </summary>
        public static ConfigurationBuilder Instance(StandardPurchasingModule first)
        {
            return new ConfigurationBuilder();
        }

        /// <summary>This stand-in plays the Google Play store, so a product takes its Google Play id.</summary>
        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            storeIDs.byStore.TryGetValue(GooglePlay.Name, out string storeId);
            products.all.Add(new Product(new ProductDefinition(id, storeId ?? id)));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        /// <summary>Set only by a test's own call: the next purchases are paid. Nothing else sets it.</summary>
        internal static bool testPays;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            Store store = new Store(listener, builder.products);
            // OnInitialized is called at once, inside Initialize, with one object as both
            // controller and extension provider. In Unity IAP the answer comes later, after the
            // store is reached, and can be OnInitializeFailed instead.
            listener.OnInitialized(store, store);
        }

        sealed class Store : IStoreController, IExtensionProvider
        {
            readonly IStoreListener listener;

            public Store(IStoreListener listener, ProductCollection products)
            {
                this.listener = listener;
                this.products = products;
            }

            public ProductCollection products { get; }

            /// <summary>Unpaid: the listener hears that the payment was declined.</summary>
            public void InitiatePurchase(Product product)
            {
                if (testPays)
                {
                    // The PurchaseProcessingResult the listener returns is dropped here. In Unity
                    // IAP a Pending result keeps the transaction open until it is confirmed.
                    listener.ProcessPurchase(new PurchaseEventArgs(product));
                }
                else
                {
                    listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                }
            }

            /// <summary>No store extension is on this platform.</summary>
            public T GetExtension<T>() where T : IStoreExtension
            {
                return default(T);
            }
        }
    }
}

namespace UnityEngine.Purchasing.Security
{
}
