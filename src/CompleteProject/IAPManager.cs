using UnityEngine;
using System;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

namespace CompleteProject
{
    // Deriving this class from IStoreListener enables it to receive messages from Unity Purchasing.
    public class IAPManager : MonoBehaviour, IStoreListener
    {
        // Product identifiers for all products capable of being purchased: 
        // "convenience" general identifiers for use with Purchasing, and their store-specific identifier 
        // counterparts for use with and outside of Unity Purchasing. Define store-specific identifiers 
        // also on each platform's publisher dashboard (iTunes Connect, Google Play Developer Console, etc.)

        // General product identifiers for the consumable, non-consumable, and subscription products.
        // Use these handles in the code to reference which product to purchase. Also use these values 
        // when defining the Product Identifiers on the store. Except, for illustration purposes, the 
        // kProductIDSubscription - it has custom Apple and Google identifiers. We declare their store-
        // specific mapping to Unity Purchasing's AddProduct, below.
        private static string kProductIDConsumableGem100 = "consumablegem100";
        private static string kProductIDConsumableGem500 = "consumablegem500";
        private static string kProductIDConsumableGem1000 = "consumablegem1000";
        private static string kProductIDConsumableGem3000 = "consumablegem3000";
        private static string kProductIDConsumableGem5000 = "consumablegem5000";
        private static string kProductIDConsumableGem10000 = "consumablegem10000";

        private static string kProductIDConsumableGold1h = "consumablegold1h";
        private static string kProductIDConsumableGold5h = "consumablegold5h";
        private static string kProductIDConsumableGold10h = "consumablegold10h";
        private static string kProductIDConsumableGold30h = "consumablegold30h";
        private static string kProductIDConsumableGold50h = "consumablegold50h";
        private static string kProductIDConsumableGold100h = "consumablegold100h";

        /// <summary>
        /// Sets 02 and 03 have several price variants each. Each variant needs its own identifier,
        /// but ProcessPurchase handles every variant of a set the same way.
        /// </summary>
        private static string kProductIDConsumable01Set11000 = "consumable01set11000";
        private static string kProductIDConsumable02Set33000 = "consumable02set33000";
        private static string kProductIDConsumable02Set22000 = "consumable02set22000";
        private static string kProductIDConsumable03Set55000 = "consumable03set55000";
        private static string kProductIDConsumable03Set44000 = "consumable03set44000";
        private static string kProductIDConsumable03Set22000 = "consumable03set22000";

        private static string kProductIDConsumableAutoTouch5500 = "consumableautotouch5500";

        /// <summary>
        /// This is the only product registered as a Subscription; all the others are registered as
        /// Consumable.
        /// </summary>
        private static string kProductIDSubscription = "subscription";

        // Apple App Store-specific product identifiers.
        private static string kProductNameAppleConsumable = "com.valtalix.artistclicker.services.purchasing.consumable";
        private static string kProductNameAppleNonConsumable = "com.valtalix.artistclicker.services.purchasing.nonconsumable";
        private static string kProductNameAppleSubscription = "com.valtalix.artistclicker.services.purchasing.subscription";

        // Google Play Store-specific product identifiers.
        private static string kProductNameGooglePlayConsumableGem100 = "com.valtalix.artistclicker.services.purchasing.consumablegem100";
        private static string kProductNameGooglePlayConsumableGem500 = "com.valtalix.artistclicker.services.purchasing.consumablegem500";
        private static string kProductNameGooglePlayConsumableGem1000 = "com.valtalix.artistclicker.services.purchasing.consumablegem1000";
        private static string kProductNameGooglePlayConsumableGem3000 = "com.valtalix.artistclicker.services.purchasing.consumablegem3000";
        private static string kProductNameGooglePlayConsumableGem5000 = "com.valtalix.artistclicker.services.purchasing.consumablegem5000";
        private static string kProductNameGooglePlayConsumableGem10000 = "com.valtalix.artistclicker.services.purchasing.consumablegem10000";

        private static string kProductNameGooglePlayConsumableGold1h = "com.valtalix.artistclicker.services.purchasing.consumablegold1h";
        private static string kProductNameGooglePlayConsumableGold5h = "com.valtalix.artistclicker.services.purchasing.consumablegold5h";
        private static string kProductNameGooglePlayConsumableGold10h = "com.valtalix.artistclicker.services.purchasing.consumablegold10h";
        private static string kProductNameGooglePlayConsumableGold30h = "com.valtalix.artistclicker.services.purchasing.consumablegold30h";
        private static string kProductNameGooglePlayConsumableGold50h = "com.valtalix.artistclicker.services.purchasing.consumablegold50h";
        private static string kProductNameGooglePlayConsumableGold100h = "com.valtalix.artistclicker.services.purchasing.consumablegold100h";

        private static string kProductNameGooglePlayConsumable01Set11000 = "com.valtalix.artistclicker.services.purchasing.consumable01set11000";
        private static string kProductNameGooglePlayConsumable02Set33000 = "com.valtalix.artistclicker.services.purchasing.consumable02set33000";
        private static string kProductNameGooglePlayConsumable02Set22000 = "com.valtalix.artistclicker.services.purchasing.consumable02set22000";
        private static string kProductNameGooglePlayConsumable03Set55000 = "com.valtalix.artistclicker.services.purchasing.consumable03set55000";
        private static string kProductNameGooglePlayConsumable03Set44000 = "com.valtalix.artistclicker.services.purchasing.consumable03set44000";
        private static string kProductNameGooglePlayConsumable03Set22000 = "com.valtalix.artistclicker.services.purchasing.consumable03set22000";

        private static string kProductNameGooglePlayConsumableAutoTouch5500 = "com.valtalix.artistclicker.services.purchasing.consumableautotouch5500";

        private static string kProductNameGooglePlaySubscription = "com.valtalix.artistclicker.services.purchasing.subscription";

        /// <summary>
        /// Both references are static, so they are shared by every IAPManager instance and outlive
        /// the object that set them. They are assigned together, and only in OnInitialized.
        /// </summary>
        private static IStoreController m_StoreController;          // The Unity Purchasing system.
        private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

        /// <summary>
        /// Each instance overwrites this in Awake, so it points at the most recently awakened
        /// IAPManager.
        /// </summary>
        public static IAPManager iapManager;

        void Awake()
        {
            iapManager = this;
        }

        /// <summary>
        /// Because the store controller is static, a later instance sees it already set and does
        /// not register the products again.
        /// </summary>
        void Start()
        {
            // If we haven't set up the Unity Purchasing reference
            if (m_StoreController == null)
            {
                // Begin to configure our connection to Purchasing
                InitializePurchasing();
            }
        }


        /// <summary>
        /// Registers every product with its general identifier and its store-specific identifiers,
        /// then starts the asynchronous initialization. To add a product, add an AddProduct call
        /// here, a Buy method that passes the same general identifier, and a matching branch in
        /// ProcessPurchase. Without that branch the purchase is logged as unrecognised.
        /// </summary>
        public void InitializePurchasing()
        {
            // If we have already connected to Purchasing ...
            if (IsInitialized())
            {
                // ... we are done here.
                return;
            }

            // Create a builder, first passing in a suite of Unity provided stores.
            var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

            // gem 100 setting
            builder.AddProduct(kProductIDConsumableGem100, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem100, GooglePlay.Name },
            });

            // gem 500 setting
            builder.AddProduct(kProductIDConsumableGem500, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem500, GooglePlay.Name },
            });

            // gem 1000 setting
            builder.AddProduct(kProductIDConsumableGem1000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem1000, GooglePlay.Name },
            });

            // gem 3000 setting
            builder.AddProduct(kProductIDConsumableGem3000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem3000, GooglePlay.Name },
            });

            // gem 5000 setting
            builder.AddProduct(kProductIDConsumableGem5000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem5000, GooglePlay.Name },
            });

            // gem 10000 setting
            builder.AddProduct(kProductIDConsumableGem10000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem10000, GooglePlay.Name },
            });

            // gold 1h setting
            builder.AddProduct(kProductIDConsumableGold1h, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGold1h, GooglePlay.Name },
            });

            // gold 5h setting
            builder.AddProduct(kProductIDConsumableGold5h, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGold5h, GooglePlay.Name },
            });

            // gold 10h setting
            builder.AddProduct(kProductIDConsumableGold10h, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGold10h, GooglePlay.Name },
            });

            // gold 30h setting
            builder.AddProduct(kProductIDConsumableGold30h, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGold30h, GooglePlay.Name },
            });

            // gold 50h setting
            builder.AddProduct(kProductIDConsumableGold50h, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGold50h, GooglePlay.Name },
            });

            // gold 100h setting
            builder.AddProduct(kProductIDConsumableGold100h, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGold100h, GooglePlay.Name },
            });

            // 01Set 11000 setting
            builder.AddProduct(kProductIDConsumable01Set11000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumable01Set11000, GooglePlay.Name },
            });

            // 02Set 33000 setting
            builder.AddProduct(kProductIDConsumable02Set33000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumable02Set33000, GooglePlay.Name },
            });

            // 02Set 22000 setting
            builder.AddProduct(kProductIDConsumable02Set22000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumable02Set22000, GooglePlay.Name },
            });

            // 03Set 55000 setting
            builder.AddProduct(kProductIDConsumable03Set55000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumable03Set55000, GooglePlay.Name },
            });

            // 03Set 44000 setting
            builder.AddProduct(kProductIDConsumable03Set44000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumable03Set44000, GooglePlay.Name },
            });

            // 03Set 22000 setting
            builder.AddProduct(kProductIDConsumable03Set22000, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumable03Set22000, GooglePlay.Name },
            });

            // AutoTouch setting
            builder.AddProduct(kProductIDConsumableAutoTouch5500, ProductType.Consumable, new IDs
            {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableAutoTouch5500, GooglePlay.Name },
            });

            // subscription setting
            builder.AddProduct(kProductIDSubscription, ProductType.Subscription, new IDs
            {
                { kProductNameAppleSubscription, AppleAppStore.Name },
                { kProductNameGooglePlaySubscription, GooglePlay.Name },
            });


            // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration 
            // and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
            UnityPurchasing.Initialize(this, builder);
        }

        /// <summary>
        /// Both references are null until OnInitialized runs, including while the asynchronous
        /// Initialize call is still outstanding.
        /// </summary>
        private bool IsInitialized()
        {
            // Only say we are initialized if both the Purchasing references are set.
            return m_StoreController != null && m_StoreExtensionProvider != null;
        }

        /// <summary>
        /// The purchase sound plays after BuyProductID returns, whether or not a purchase was
        /// started. The product itself reaches ShopManager later, in ProcessPurchase.
        /// </summary>
        public void BuyConsumableGem100()
        {
            // Buy the gem 100 product using its general identifier. 
            BuyProductID(kProductIDConsumableGem100);
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }

        public void BuyConsumableGem500()
        {
            // Buy the gem 500 product using its general identifier. 
            BuyProductID(kProductIDConsumableGem500);
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }

        public void BuyConsumableGem1000()
        {
            // Buy the gem 1000 product using its general identifier. 
            BuyProductID(kProductIDConsumableGem1000);
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }

        public void BuyConsumableGem3000()
        {
            // Buy the gem 3000 product using its general identifier. 
            BuyProductID(kProductIDConsumableGem3000);
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }

        public void BuyConsumableGem5000()
        {
            // Buy the gem 5000 product using its general identifier. 
            BuyProductID(kProductIDConsumableGem5000);
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }

        public void BuyConsumableGem10000()
        {
            // Buy the gem 10000 product using its general identifier. 
            BuyProductID(kProductIDConsumableGem10000);
            AudioManager.audioManager.btnPurchaseEffectPlay();
        }

        /// <summary>
        /// The gold purchases play the coin sound in place of the purchase button sound.
        /// </summary>
        public void BuyConsumableGold1h()
        {
            // Buy the gold 1h product using its general identifier. 
            BuyProductID(kProductIDConsumableGold1h);
            AudioManager.audioManager.EffectCoinManyPlay();
        }

        public void BuyConsumableGold5h()
        {
            // Buy the gold 5h product using its general identifier. 
            BuyProductID(kProductIDConsumableGold5h);
            AudioManager.audioManager.EffectCoinManyPlay();
        }

        public void BuyConsumableGold10h()
        {
            // Buy the gold 10h product using its general identifier. 
            BuyProductID(kProductIDConsumableGold10h);
            AudioManager.audioManager.EffectCoinManyPlay();
        }

        public void BuyConsumableGold30h()
        {
            // Buy the gold 30h product using its general identifier. 
            BuyProductID(kProductIDConsumableGold30h);
            AudioManager.audioManager.EffectCoinManyPlay();
        }

        public void BuyConsumableGold50h()
        {
            // Buy the gold 50h product using its general identifier. 
            BuyProductID(kProductIDConsumableGold50h);
            AudioManager.audioManager.EffectCoinManyPlay();
        }

        public void BuyConsumableGold100h()
        {
            // Buy the gold 100h product using its general identifier. 
            BuyProductID(kProductIDConsumableGold100h);
            AudioManager.audioManager.EffectCoinManyPlay();
        }

        /// <summary>
        /// AutoTouch can be bought only while autoTouch is 0. Any other value plays the refusal
        /// sound and starts no purchase.
        /// </summary>
        public void BuyConsumableAutoTouch()
        {
            if(DataCtrl.dataCtrl.autoTouch == 0)
            {
                // Buy the autotouch product using its general identifier. 
                BuyProductID(kProductIDConsumableAutoTouch5500);
                AudioManager.audioManager.btnPurchaseEffectPlay();
            }
            else
            {
                AudioManager.audioManager.btnNoEffectPlay();
            }
        }

        /// <summary>
        /// Set 01 has a single price variant and is offered only while packageItemKind is 0.
        /// </summary>
        public void BuyConsumable01Set()
        {
            // Any packageItemKind other than 0 plays the refusal sound and starts no purchase.
            if(DataCtrl.dataCtrl.packageItemKind == 0)
            {
                // Buy the packageItem Set 1 product using its general identifier. 
                BuyProductID(kProductIDConsumable01Set11000);
                AudioManager.audioManager.btnPurchaseEffectPlay();
            }
            else
            {
                AudioManager.audioManager.btnNoEffectPlay();
            }
            
        }

        /// <summary>
        /// packageItemKind selects the set 02 price variant: 0 buys the 33000 product, 1 buys the
        /// 22000 product, and any other value starts nothing.
        /// </summary>
        public void BuyConsumable02Set()
        {
            if (DataCtrl.dataCtrl.packageItemKind == 0)
            {
                // Buy the packageItem Set 2 product using its general identifier. 
                BuyProductID(kProductIDConsumable02Set33000);
                AudioManager.audioManager.btnPurchaseEffectPlay();
            }
            else if(DataCtrl.dataCtrl.packageItemKind == 1)
            {
                // Buy the packageItem Set 2 product using its general identifier. 
                BuyProductID(kProductIDConsumable02Set22000);
                AudioManager.audioManager.btnPurchaseEffectPlay();
            }
            else
            {
                AudioManager.audioManager.btnNoEffectPlay();
            }
        }

        /// <summary>
        /// packageItemKind selects the set 03 price variant: 0 buys the 55000 product, 1 the 44000
        /// product, 2 the 22000 product, and any other value starts nothing.
        /// </summary>
        public void BuyConsumable03Set()
        {
            if (DataCtrl.dataCtrl.packageItemKind == 0)
            {
                // Buy the packageItem Set 3 product using its general identifier. 
                BuyProductID(kProductIDConsumable03Set55000);
                AudioManager.audioManager.btnPurchaseEffectPlay();
            }
            else if (DataCtrl.dataCtrl.packageItemKind == 1)
            {
                // Buy the packageItem Set 3 product using its general identifier. 
                BuyProductID(kProductIDConsumable03Set44000);
                AudioManager.audioManager.btnPurchaseEffectPlay();
            }
            else if (DataCtrl.dataCtrl.packageItemKind == 2)
            {
                // Buy the packageItem Set 3 product using its general identifier. 
                BuyProductID(kProductIDConsumable03Set22000);
                AudioManager.audioManager.btnPurchaseEffectPlay();
            }
            else
            {
                AudioManager.audioManager.btnNoEffectPlay();
            }
        }

        /// <summary>
        /// Unlike the consumable buttons, this plays no sound.
        /// </summary>
        public void BuySubscription()
        {
            // Buy the subscription product using its the general identifier. 
            BuyProductID(kProductIDSubscription);
        }


        /// <summary>
        /// Starts a purchase only when initialization has finished and the store knows the product
        /// as available. Every failure, including an exception, is only logged, so callers cannot
        /// tell whether a purchase was started.
        /// </summary>
        private void BuyProductID(string productId)
        {
            // Exceptions thrown while looking up or starting the purchase are caught and logged
            // here, so they never reach the button handlers.
            try
            {
                // If Purchasing has been initialized ...
                if (IsInitialized())
                {
                    // ... look up the Product reference with the general product identifier and the Purchasing system's products collection.
                    Product product = m_StoreController.products.WithID(productId);

                    // If the look up found a product for this device's store ...
                    if (product != null && product.availableToPurchase)
                    {
                        // The definition id logged here is the general identifier, not the
                        // store-specific one.
                        Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));

                        // Buy the product, expect a response either through ProcessPurchase or OnPurchaseFailed asynchronously.
                        m_StoreController.InitiatePurchase(product);
                    }
                    // Otherwise ...
                    else
                    {
                        // ... report the product look-up failure situation  
                        Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                    }
                }
                // Otherwise ...
                else
                {
                    // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or retrying initialization.
                    Debug.Log("BuyProductID FAIL. Not initialized.");
                }
            }
            catch (Exception e)
            {
                // ... report any exception raised while starting the purchase.
                Debug.Log("BuyProductID: FAIL. Exception during purchase. " + e);
            }
        }

        // Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
        // Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
        public void RestorePurchases()
        {
            // If Purchasing has not yet been set up ...
            if (!IsInitialized())
            {
                // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
                Debug.Log("RestorePurchases FAIL. Not initialized.");
                // Returning here avoids reading the extension provider before OnInitialized has
                // set it.
                return;
            }

            // If we are running on an Apple device ... 
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.OSXPlayer)
            {
                // ... begin restoring purchases
                Debug.Log("RestorePurchases started ...");

                // Fetch the Apple store-specific subsystem.
                var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
                // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
                // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
                apple.RestoreTransactions((result) => {
                    // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                    // no purchases are available to be restored.
                    Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
                });
            }
            // Otherwise ...
            else
            {
                // We are not running on an Apple device. No work is necessary to restore purchases.
                Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
            }
        }


        //  
        // --- IStoreListener
        //

        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            // Purchasing has succeeded initializing. Collect our Purchasing references.
            Debug.Log("OnInitialized: PASS");

            // Overall Purchasing system, configured with products for this application.
            m_StoreController = controller;
            // Store specific subsystem, for accessing device-specific store features.
            m_StoreExtensionProvider = extensions;
        }


        /// <summary>
        /// The store references stay null after a failure, so every later Buy call only logs "Not
        /// initialized" until InitializePurchasing is called again. Start does not retry on its
        /// own.
        /// </summary>
        public void OnInitializeFailed(InitializationFailureReason error)
        {
            // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
            Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
        }


        /// <summary>
        /// Called by Unity Purchasing once per successful transaction, and again at a later launch
        /// for any transaction that was not finished. The product is matched on its general
        /// identifier with an exact, case-sensitive comparison, so each constant must stay
        /// identical to the one passed to AddProduct. Every branch falls through to the single
        /// return of Complete below, so a purchase is finished as soon as the matching ShopManager
        /// call returns.
        /// </summary>
        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
        {
            // A consumable product has been purchased by this user.
            if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem100, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem100();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem500, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem500();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem1000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem1000();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem3000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem3000();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem5000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem5000();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem10000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem10000();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGold1h, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGold1h();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGold5h, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGold5h();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGold10h, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGold10h();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGold30h, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGold30h();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGold50h, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGold50h();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGold100h, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGold100h();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable01Set11000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseSet01();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable02Set33000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseSet02();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable02Set22000, StringComparison.Ordinal))
            {
                // Both set 02 price variants lead to the same PurchaseSet02 call; only the price
                // paid differs between them.
                ShopManager.shopManager.PurchaseSet02();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable03Set55000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseSet03();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable03Set44000, StringComparison.Ordinal))
            {
                // Like the 55000 and 22000 variants, this one leads to PurchaseSet03.
                ShopManager.shopManager.PurchaseSet03();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable03Set22000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseSet03();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableAutoTouch5500, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseAutoTouch();
            }


            // Or ... a subscription product has been purchased by this user.
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDSubscription, StringComparison.Ordinal))
            {
                // The subscription is only logged here; no ShopManager call is made for it.
                Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            }
            // Or ... an unknown product has been purchased by this user.
            else
            {
                // An unrecognised identifier still reaches the Complete return, so that
                // transaction is finished without anything being handed to ShopManager.
                Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
            }

            // Return a flag indicating whether this product has completely been received, or if the application needs 
            // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
            // saving purchased products to the cloud, and when that save is delayed. 
            return PurchaseProcessingResult.Complete;
        }


        /// <summary>
        /// This logs the store-specific identifier, whereas the other purchase logs use the general
        /// identifier.
        /// </summary>
        public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
        {
            // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
            // this reason with the user to guide their troubleshooting actions.
            Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
        }
    }
}
