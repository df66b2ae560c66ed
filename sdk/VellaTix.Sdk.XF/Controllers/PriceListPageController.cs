/*
 * Forms an abstract base for the price-list page. It tracks through IsProcessingTransaction
 * whether a purchase is running, fed by MessagingCenter messages subscribed in the constructor. A
 * start message sets the flag, and cancel or failure messages clear it. A confirmation is handed
 * to PaymentProcessConfirmed and a subscription change to OnSubscriptionChanged, both of which
 * subclasses implement. Each appearance calls FillDataAsync. Subclasses build tiles from
 * GetPriceListItemsAsync, which keeps only subscription products and tells each tile whether the
 * user already holds any of them. Dispose removes the same five subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Models;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services.Implementations;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// The products the user can buy, and the state of a purchase in progress.
    /// </summary>
    public abstract class PriceListPageController : BaseController<PriceListModel>, IAppearingAsync
    {
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;
        protected readonly ICurrencyFormatter currencyFormatter;
        protected readonly IStringsService stringsService;
        protected readonly IUserTransactionsService userTransactionsService;
        protected readonly IUserManager userManager;
        protected readonly IPaymentMessageHandler paymentMessageHandler;

        private bool isProcessingTransaction;

        public PriceListPageController(IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            ICurrencyFormatter currencyFormatter, IStringsService stringsService, IUserStateManager userStateManager,
            IRegionManager regionManager, IUserTransactionsService userTransactionsService,
            IUserManager userManager, IPaymentMessageHandler paymentMessageHandler)
        {
            this.configurationContainer = configurationContainer;
            this.currencyFormatter = currencyFormatter;
            this.stringsService = stringsService;
            this.userTransactionsService = userTransactionsService;
            this.userManager = userManager;
            this.paymentMessageHandler = paymentMessageHandler;

            SetCommands();

            // MessagingCenter delivers a message only when the sender type and argument type match
            // the ones given here. The same message name sent with another sender type does not
            // reach these handlers.
            MessagingCenter.Subscribe<BasePurchaseCommandHandler>(this, "PaymentStarted", _ => IsProcessingTransaction = true);
            MessagingCenter.Subscribe<BasePurchaseCommandHandler>(this, "PaymentCancelled", _ => IsProcessingTransaction = false);
            MessagingCenter.Subscribe<IInAppBillingService, PaymentMessageModel>(this, "PaymentFailed",
                (_, _) => IsProcessingTransaction = false);
            // This handler leaves IsProcessingTransaction as it is; PaymentProcessConfirmed
            // decides what follows the confirmation.
            MessagingCenter.Subscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "PaymentConfirmed",
                async (_, _) => await PaymentProcessConfirmed());
            MessagingCenter.Subscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "SubscriptionChanged",
                OnSubscriptionChanged);
        }

        public bool IsProcessingTransaction
        {
            get => isProcessingTransaction;
            set
            {
                // Repeated identical messages change nothing and raise no property-changed
                // notification.
                if (isProcessingTransaction == value)
                {
                    return;
                }

                isProcessingTransaction = value;
                OnPropertyChanged(nameof(IsProcessingTransaction));
            }
        }

        public Task OnAppearingAsync()
        {
            // There is no loaded guard, so the products are fetched again on every appearance.
            return FillDataAsync();
        }

        /// <summary>
        /// Loads the products into Model.Products.
        /// </summary>
        protected abstract Task FillDataAsync();

        /// <summary>
        /// A confirmed payment ends the transaction; the app decides what follows.
        /// </summary>
        protected abstract Task PaymentProcessConfirmed();

        protected abstract void OnSubscriptionChanged(object sender, IInAppProductPurchaseModel model);

        /// <summary>
        /// The tiles of the plans for sale.
        /// </summary>
        protected async Task<IEnumerable<PriceItemTileModel>> GetPriceListItemsAsync()
        {
            // Only subscription-type products are kept. For example, [SubA, SubB, MovieX] becomes
            // [SubA, SubB].
            var plans = (await userTransactionsService.GetProductsAsync()).Where(p => p.Type == ProductType.Subscription).ToList();
            // This is one flag for the whole list. If the user holds SubB, every tile, SubA's too,
            // gets hasGotSubscription true.
            var hasGotSubscription = plans.Any(p => CheckIsProductBought(p.Codename));
            return plans.Select(p => GetPriceItemTile(p, hasGotSubscription)).ToList();
        }

        /// <summary>
        /// The tile of a product for sale; hasGotSubscription tells whether the user already holds a
        /// subscription.
        /// </summary>
        protected abstract PriceItemTileModel GetPriceItemTile(ProductResult product, bool hasGotSubscription);

        /// <summary>
        /// The price shown on the product's buy button.
        /// </summary>
        protected string GetPriceLabel(ProductResult product)
        {
            return currencyFormatter.Format(product.Price, product.Currency);
        }

        /// <summary>
        /// Whether the user holds a right to the product.
        /// </summary>
        protected bool CheckIsProductBought(string productCodename)
        {
            // A null profile or a null product list gives false. The "== true" turns the nullable
            // result into a plain bool.
            return userManager.UserProfile?.Products?.Any(x => x.ProductCodename == productCodename) == true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribe must use the same type arguments as the matching Subscribe, or the
                // subscription is not removed.
                MessagingCenter.Unsubscribe<BasePurchaseCommandHandler>(this, "PaymentStarted");
                MessagingCenter.Unsubscribe<BasePurchaseCommandHandler>(this, "PaymentCancelled");
                MessagingCenter.Unsubscribe<IInAppBillingService, PaymentMessageModel>(this, "PaymentFailed");
                MessagingCenter.Unsubscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "PaymentConfirmed");
                MessagingCenter.Unsubscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "SubscriptionChanged");
            }

            base.Dispose(disposing);
        }
    }
}
