using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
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
    public class PriceListPageController : BaseController<PriceListModel>, IAppearingAsync
    {
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;
        protected readonly ICurrencyFormatter currencyFormatter;
        protected readonly IStringsService stringsService;
        protected readonly IUserStateManager userStateManager;
        protected readonly IRegionManager regionManager;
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
            this.userStateManager = userStateManager;
            this.regionManager = regionManager;
            this.userTransactionsService = userTransactionsService;
            this.userManager = userManager;
            this.paymentMessageHandler = paymentMessageHandler;

            SetCommands();

            MessagingCenter.Subscribe<BasePurchaseCommandHandler>(this, "PaymentStarted", _ => IsProcessingTransaction = true);
            MessagingCenter.Subscribe<BasePurchaseCommandHandler>(this, "PaymentCancelled", _ => IsProcessingTransaction = false);
            MessagingCenter.Subscribe<IInAppBillingService, PaymentMessageModel>(this, "PaymentFailed",
                (_, _) => IsProcessingTransaction = false);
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
            return FillDataAsync();
        }

        protected virtual async Task FillDataAsync()
        {
            StartDataLoad(true);
            var items = await GetPriceListItemsAsync();
            Model.Products = new ThreadSafeObservableCollection<PriceItemTileModel>(items);
            FinishDataLoad();
        }

        /// <summary>
        /// A confirmed payment ends the transaction and reloads the products.
        /// </summary>
        protected virtual async Task PaymentProcessConfirmed()
        {
            IsProcessingTransaction = false;
            await FillDataAsync();
        }

        protected virtual async void OnSubscriptionChanged(object sender, IInAppProductPurchaseModel model)
        {
            IsProcessingTransaction = false;
            await FillDataAsync();
        }

        /// <summary>
        /// The tiles of the products for sale.
        /// </summary>
        protected Task<IEnumerable<PriceItemTileModel>> GetPriceListItemsAsync()
        {
            // The products for sale come from the backend, which a later issue connects.
            throw new NotImplementedException();
        }

        protected virtual PriceItemTileModel GetPriceItemTile(ProductResult product, bool hasGotSubscription)
        {
            var isBought = CheckIsProductBought(product.Codename);
            return new PriceItemTileModel
            {
                Name = product.Name,
                Description = product.Description,
                LongDescription = product.LongDescription,
                ImageUrl = product.ImageUrl,
                IsBought = isBought,
                IsBuyButtonVisible = product.Type == ProductType.Subscription ? !isBought && !hasGotSubscription : !isBought,
                BuyButtonText = GetPriceLabel(product),
                ProductPurchaseModel = userTransactionsService.GetProductPurchase(product),
                ProductCodename = product.Codename
            };
        }

        /// <summary>
        /// The price shown on the product's buy button.
        /// </summary>
        protected string GetPriceLabel(ProductResult product)
        {
            // Prices are part of the backend's product data, which a later issue connects.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Whether the user holds a right to the product.
        /// </summary>
        protected bool CheckIsProductBought(string productCodename)
        {
            return userManager.UserProfile?.Products?.Any(x => x.ProductCodename == productCodename) == true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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
