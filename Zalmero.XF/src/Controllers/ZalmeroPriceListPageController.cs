/*
 * Drives a subscription price-list page: it loads the user's owned products and the price list,
 * marks tiles as bought, filters tiles by the chosen subscription period, fills in store prices
 * from in-app billing and decides which purchase button to show. FillDataAsync sets userProducts,
 * Model.Products, FilteredProducts and inAppBillingProducts in that order, and the later helpers
 * read these fields without loading them. After a payment confirmation or subscription change,
 * userProducts is reloaded and the tile flags and button state are recomputed. SetParameter
 * switches between a registration-step modal and the normal page, which changes the title and what
 * happens after payment, and OnAppearing rebuilds the commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Zalmero.Portable.Data;
using Zalmero.XF.Models;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Infrastructure;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Extensions;
using VellaTix.Sdk.Portable.Infrastructure;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Tiles.Models;
using Newtonsoft.Json.Linq;
using Plugin.InAppBilling;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Zalmero.XF.Controllers
{
    public class ZalmeroPriceListPageController : PriceListPageController, IAppearing
    {
        private readonly INavigationService navigationService;
        private readonly IInAppBillingService inAppBillingService;
        private readonly IAppDataContainer<ZalmeroAppData> appDataContainer;
        private readonly IDeviceConfig deviceConfig;
        private readonly ISettingsManager settingsManager;
        /// <summary>
        /// Store product details fetched in FillDataAsync; UpdateProductsPrice iterates this list,
        /// so it has to be set before that call.
        /// </summary>
        private List<InAppBillingProduct> inAppBillingProducts;
        /// <summary>
        /// Products the user owns, loaded by FillDataAsync and reloaded after each transaction;
        /// several helpers call Any on it without a null check, so they rely on it having been
        /// loaded first.
        /// </summary>
        private IList<UserProductResult> userProducts;
        /// <summary>
        /// Subset of Model.Products whose SubscriptionPeriod equals SelectedPeriod;
        /// UpdateFilteredProductsList clears and refills this same instance, so the view keeps its
        /// binding and the setter's notification is not raised then.
        /// </summary>
        private ThreadSafeObservableCollection<PriceItemTileModel> filteredProducts = new ThreadSafeObservableCollection<PriceItemTileModel>();
        /// <summary>
        /// Null when the loaded configuration is not a ZalmeroConfiguration, which is why callers
        /// use ?. or check for null.
        /// </summary>
        private ZalmeroConfiguration ZalmeroConfiguration => configurationContainer.Configuration as ZalmeroConfiguration;

        public ThreadSafeObservableCollection<PriceItemTileModel> FilteredProducts
        {
            get => filteredProducts;
            set
            {
                if (Equals(filteredProducts, value))
                {
                    return;
                }

                filteredProducts = value;
                OnPropertyChanged(nameof(FilteredProducts));
            }
        }

        private bool isPurchaseButtonEnabled;

        public bool IsPurchaseButtonEnabled
        {
            get => isPurchaseButtonEnabled;
            set
            {
                if (isPurchaseButtonEnabled == value)
                {
                    return;
                }

                isPurchaseButtonEnabled = value;
                OnPropertyChanged(nameof(IsPurchaseButtonEnabled));
            }
        }

        private bool isRegistrationStep;

        public bool IsRegistrationStep
        {
            get => isRegistrationStep;
            set
            {
                if (isRegistrationStep == value)
                {
                    return;
                }

                isRegistrationStep = value;
                OnPropertyChanged(nameof(IsRegistrationStep));
            }
        }

        private WellalixModel wellalixModel = new WellalixModel();

        public WellalixModel WellalixModel
        {
            get => wellalixModel;
            set
            {
                if (Equals(wellalixModel, value))
                {
                    return;
                }

                wellalixModel = value;
                OnPropertyChanged(nameof(WellalixModel));
            }
        }

        private string title;

        public string Title
        {
            get => title;
            set
            {
                if (string.Equals(title, value, StringComparison.Ordinal))
                {
                    return;
                }

                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        private PurchaseButtonType purchaseButtonType;

        public PurchaseButtonType PurchaseButtonType
        {
            get => purchaseButtonType;
            set
            {
                if (purchaseButtonType == value)
                {
                    return;
                }

                purchaseButtonType = value;
                OnPropertyChanged(nameof(PurchaseButtonType));
            }
        }

        private PriceItemTileModel selectedProduct;

        public PriceItemTileModel SelectedProduct
        {
            get => selectedProduct;
            set
            {
                if (Equals(selectedProduct, value))
                {
                    return;
                }

                selectedProduct = value;
                OnPropertyChanged(nameof(SelectedProduct));
            }
        }

        private SubscriptionPeriod selectedPeriod;

        public SubscriptionPeriod SelectedPeriod
        {
            get => selectedPeriod;
            set
            {
                if (selectedPeriod == value)
                {
                    return;
                }

                selectedPeriod = value;
                OnPropertyChanged(nameof(SelectedPeriod));
            }
        }

        public ZalmeroPriceListPageController(IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            ICurrencyFormatter currencyFormatter, IStringsService stringsService, IUserStateManager userStateManager,
            IRegionManager regionManager, IUserTransactionsService userTransactionsService,
            IUserManager userManager, IPaymentMessageHandler paymentMessageHandler, INavigationService navigationService,
            IInAppBillingService inAppBillingService, IAppDataContainer<ZalmeroAppData> appDataContainer, IDeviceConfig deviceConfig,
            ISettingsManager settingsManager) :
            base(configurationContainer, currencyFormatter, stringsService, userStateManager, regionManager, userTransactionsService, userManager, paymentMessageHandler)
        {
            this.navigationService = navigationService;
            this.inAppBillingService = inAppBillingService;
            this.appDataContainer = appDataContainer;
            this.deviceConfig = deviceConfig;
            this.settingsManager = settingsManager;
            // Starts on the annual period, so the first filtered list shows annual tiles until
            // SelectedPeriodChanged receives another value.
            SelectedPeriod = SubscriptionPeriod.Annual;
        }

        private ICommand goToWellalixCommand;

        public ICommand GoToWellalixCommand
        {
            get => goToWellalixCommand;
            private set
            {
                if (Equals(goToWellalixCommand, value))
                {
                    return;
                }

                goToWellalixCommand = value;
                OnPropertyChanged(nameof(GoToWellalixCommand));
            }
        }

        private ICommand selectedPeriodChanged;

        public ICommand SelectedPeriodChanged
        {
            get => selectedPeriodChanged;
            private set
            {
                if (Equals(selectedPeriodChanged, value))
                {
                    return;
                }

                selectedPeriodChanged = value;
                OnPropertyChanged(nameof(SelectedPeriodChanged));
            }
        }

        protected override void SetCommands()
        {
            // In the registration step the modal is closed first, then the configured URL is
            // opened; with a missing or empty URL the command only closes the modal, or does
            // nothing outside registration.
            GoToWellalixCommand = new Command(async () =>
            {
                if (IsRegistrationStep)
                {
                    await navigationService.NavigationModals.CloseModalAsync();
                }

                if (!string.IsNullOrEmpty(ZalmeroConfiguration?.ZalmeroCustomUrlsConfig?.HowToUseWellalixMemberDiscountUrl))
                {
                    await Launcher.OpenAsync(new Uri(ZalmeroConfiguration.ZalmeroCustomUrlsConfig.HowToUseWellalixMemberDiscountUrl));
                }
            });

            SelectedPeriodChanged = new Command(param =>
            {
                // Only a boxed int is accepted and cast to SubscriptionPeriod; any other parameter
                // type, a string included, is ignored. After the period changes, the filtered list
                // and the selection are rebuilt.
                if (param is int selectedPeriod)
                {
                    SelectedPeriod = (SubscriptionPeriod)selectedPeriod;
                    UpdateFilteredProductsList();
                }
            });
        }

        public void SetParameter(bool isRegistrationStep)
        {
            IsRegistrationStep = isRegistrationStep;
            Title = IsRegistrationStep ? stringsService.Format("sdk.stepTwoRegistration") : stringsService.Format("sdk.priceListPageTitle");
        }

        /// <summary>
        /// Each appearance creates new command instances, replacing the earlier ones and raising
        /// change notifications for both command properties.
        /// </summary>
        public void OnAppearing()
        {
            SetCommands();
        }

        protected override async Task PaymentProcessConfirmed()
        {
            // In the registration step the page is a modal: the busy flags are cleared and the
            // modal closed without reloading user products.
            if (IsRegistrationStep)
            {
                IsProcessingTransaction = false;
                IsLoadingIndicatorVisible = false;
                await navigationService.NavigationModals.CloseModalAsync();
                return;
            }

            await UpdateDataAfterTransactionCompletedAsync();
        }

        /// <summary>
        /// The awaited method catches its own exceptions and clears the busy flags in finally.
        /// </summary>
        protected override async void OnSubscriptionChanged(object sender, IInAppProductPurchaseModel model)
        {
            await UpdateDataAfterTransactionCompletedAsync();
        }

        private async Task UpdateDataAfterTransactionCompletedAsync()
        {
            try
            {
                // Tile flags are recomputed before the button, because UpdatePurchaseButton reads
                // the IsBoughtByCurrentPaymentMethod values that UpdateProductsVisibility sets.
                userProducts = (await userTransactionsService.GetUserProductsAsync()).ToList();
                UpdateProductsVisibility();
                UpdatePurchaseButton();
                // The active plan is the first tile bought through the current payment method, or
                // null when there is none.
                appDataContainer.Data.ActivePlanTileModel = Model.Products.FirstOrDefault(x => x.IsBoughtByCurrentPaymentMethod);
                paymentMessageHandler.CanHandlePaymentMessage(this);
            }
            catch (Exception ex)
            {
                // Failures are reported to Sentry and not rethrown; the finally block still clears
                // the busy flags so the page does not stay in its loading state.
                await ex.SendToSentryAsync(ErrorLevel.Error);
            }
            finally
            {
                IsProcessingTransaction = false;
                IsLoadingIndicatorVisible = false;
            }
        }

        private void UpdateFilteredProductsList()
        {
            // Example: with tiles A (monthly), B and C (annual) and SelectedPeriod annual, the
            // list becomes B, C and UpdateSelectedProduct then selects B.
            FilteredProducts?.Clear();

            var products = Model.Products?.Where(x => x.SubscriptionPeriod == SelectedPeriod);
            FilteredProducts?.AddRange(products);
            UpdateSelectedProduct();
        }

        protected override async Task FillDataAsync()
        {
            // userProducts is loaded first because UpdateWellalixModel, UpdateProductsVisibility and
            // UpdatePurchaseButton all read it, and the last two would fail on a null list.
            StartDataLoad();

            userProducts = (await userTransactionsService.GetUserProductsAsync()).ToList();

            UpdateWellalixModel();

            // A null or empty result leaves Model.Products, the filtered list and the prices
            // untouched, but FinishDataLoad still runs.
            var items = (await GetPriceListItemsAsync())?.ToList();

            if (items != null && items.Any())
            {
                Model.Products = new ThreadSafeObservableCollection<PriceItemTileModel>(items);
                UpdateProductsVisibility();
                UpdateFilteredProductsList();

                // Only tiles whose purchase model is an in-app model supply an external product
                // ID; OfType skips the rest.
                var productCodenames = Model.Products.Select(x => x.ProductPurchaseModel).OfType<IInAppProductPurchaseModel>()
                    .Select(p => p.ExternalProductId);

                inAppBillingProducts = await inAppBillingService.GetProductsDetailsAsync(ItemType.Subscription, productCodenames.ToArray());

                // The filtered list holds the same tile objects as Model.Products, so prices set
                // here also show on the filtered tiles.
                UpdateProductsPrice();

                // UpdateFilteredProductsList already set the button through UpdateSelectedProduct;
                // this second pass runs after prices and flags are final.
                UpdatePurchaseButton();
                appDataContainer.Data.ActivePlanTileModel = Model.Products.FirstOrDefault(x => x.IsBoughtByCurrentPaymentMethod);
            }

            FinishDataLoad();
        }

        private void UpdateWellalixModel()
        {
            // The member flag defaults to false when the profile or its Wellalix data is missing.
            WellalixModel.IsMember = userManager.UserProfile?.Wellalix?.IsActive ?? false;

            var hasWellalixProduct = CheckIfUserHasWellalixProduct(userManager.UserProfile?.Products);
            var paymentMethodDisplayName = GetPaymentMethodDisplayName();

            // Both operands are precomputed bools, so & gives the same result as &&. A member
            // owning a product outside the configured list gets the manage text and portal link; a
            // member with a renewable subscription paid through another method gets the multi-line
            // text and contact link; in all other cases no text or link is set here.
            if (WellalixModel.IsMember & hasWellalixProduct)
            {
                WellalixModel.Description = stringsService.Format("sdk.manageForWellalixMemberInfo");
                if (!string.IsNullOrEmpty(ZalmeroConfiguration?.PortalUrl))
                {
                    WellalixModel.UrlText = stringsService.Format("sdk.goToWebPriceList");
                    WellalixModel.Url = ZalmeroConfiguration.PortalUrl;
                }
            }
            else if (WellalixModel.IsMember && AnyRenewableProductIsBoughtByExternal())
            {
                WellalixModel.Title = stringsService.Format("sdk.productManagmentTitleWELLALIX");
                WellalixModel.Description = $"{stringsService.Format("sdk.productManagementInfoWELLALIX", new { paymentMethodDisplayName })}\n\n"
                                        + $"{stringsService.Format("sdk.productManagementInfoPDGAlineOne", new { paymentMethodDisplayName })}\n"
                                        + $"{stringsService.Format("sdk.productManagementInfoPDGAlineTwo")}\n"
                                        + $"{stringsService.Format("sdk.productManagementInfoPDGAlineThree")}\n";

                if (!string.IsNullOrEmpty(ZalmeroConfiguration?.ContactFormUrl))
                {
                    WellalixModel.UrlText = stringsService.Format("sdk.needHelpContactUs");
                    WellalixModel.Url = ZalmeroConfiguration.ContactFormUrl;
                }
            }

            // Info is shown only when a description was set, and the link only to non-members.
            WellalixModel.IsWellalixInfoVisible = !string.IsNullOrWhiteSpace(WellalixModel.Description);
            WellalixModel.IsWellalixLinkVisible = !WellalixModel.IsMember;
        }

        /// <summary>
        /// The setting is a JSON array of string arrays, flattened into one list of codenames that
        /// do not count as Wellalix products. The result is true when at least one owned codename
        /// is outside that list. Example: setting [["a","b"],["c"]] with owned a and x gives true,
        /// and owned a and c gives false. An empty owned list makes All true, so the result is
        /// false. A missing setting or a null list also gives false.
        /// </summary>
        private bool CheckIfUserHasWellalixProduct(List<UserRightResult> userProducts)
        {
            if (
                settingsManager.GetSetting("VellaTix.Zalmero.General.PriceListConfig") is JArray setting &&
                userProducts != null)
            {
                var nonWellalixProductCodenames = setting.ToObject<List<List<string>>>()?.SelectMany(x => x);
                var noHasProductAsWellalixMember =
                    userProducts.Select(x => x.ProductCodename)
                        .All(p => nonWellalixProductCodenames?.Contains(p) ?? false);
                return !noHasProductAsWellalixMember;
            }

            return false;
        }

        /// <summary>
        /// Both flags are set on every tile. Then, if any subscription was paid through a method
        /// other than the current in-app one, the buy button is hidden on all tiles.
        /// </summary>
        private void UpdateProductsVisibility()
        {
            Model.Products.ForEach(x =>
            {
                x.IsBoughtByCurrentPaymentMethod = IsProductBoughtByCurrentPaymentMethod(x);
                x.IsBought = CheckIsProductBought(x.ProductCodename);
            });

            if (userProducts.Any(x => x.ProductType == ProductType.Subscription && x.PaymentMethodServiceName != VellaTixSdkConstants.InAppPurchase.CurrentPaymentMethodServiceName))
            {
                Model.Products.ForEach(x => x.IsBuyButtonVisible = false);
            }
        }

        private bool IsProductBoughtByCurrentPaymentMethod(PriceItemTileModel product)
        {
            // A tile counts as bought here only when a subscription with the same codename was
            // paid through the current in-app payment method service.
            return userProducts.Any(x => x.ProductType == ProductType.Subscription &&
                                         x.PaymentMethodServiceName == VellaTixSdkConstants.InAppPurchase.CurrentPaymentMethodServiceName &&
                                         x.ProductCodename == product.ProductCodename);
        }

        public bool AnyRenewableProductIsBoughtByExternal()
        {
            return userProducts.Any(x => x.ProductType == ProductType.Subscription && x.ProductRenewable && x.PaymentMethodServiceName != VellaTixSdkConstants.InAppPurchase.CurrentPaymentMethodServiceName);
        }

        /// <summary>
        /// Returns an empty string without configuration. Otherwise it returns the display name of
        /// the first platform mapped to the payment method of the user's first subscription. With
        /// no subscription, no map entry or an empty platform list, the default pair or missing
        /// value gives null.
        /// </summary>
        public string GetPaymentMethodDisplayName()
        {
            if (ZalmeroConfiguration == null)
            {
                return string.Empty;
            }

            var paymentMethodServiceName = userProducts?.FirstOrDefault(x => x.ProductType == ProductType.Subscription)?.PaymentMethodServiceName;
            return ZalmeroConfiguration.PaymentMethodToPlatformsMapConfig.PaymentMethodToPlatformsMap?.FirstOrDefault(x =>
                x.Key == paymentMethodServiceName).Value?.FirstOrDefault()?.DisplayName;
        }

        private void UpdateProductsPrice()
        {
            // Tiles without a matching store product keep their current PriceText, and store
            // products without a tile are ignored.
            foreach (var inAppProduct in inAppBillingProducts)
            {
                var product = Model.Products.FirstOrDefault(x => x.ProductPurchaseModel is IInAppProductPurchaseModel p && p.ExternalProductId == inAppProduct.ProductId);
                if (product != null)
                {
                    product.PriceText = inAppProduct.LocalizedPrice;
                }
            }
        }

        private void UpdatePurchaseButton()
        {
            var isBoughtByExternal = Model.Products.Any(x => x.IsBoughtByCurrentPaymentMethod);
            // Checked in order: ManageSubscription if the selected tile itself is owned through
            // the current method, ChangeSubscription if any tile is owned that way and the device
            // allows changes, otherwise Purchase. Enabled only for ChangeSubscription, or for
            // Purchase when no tile is owned. Example: tile A is owned, B is selected and changing
            // is off, so the button is Purchase and disabled; with A selected it is
            // ManageSubscription and disabled.
            PurchaseButtonType = SelectedProduct?.IsBoughtByCurrentPaymentMethod == true ? PurchaseButtonType.ManageSubscription
                : isBoughtByExternal && deviceConfig.IsChangingSubscriptionEnabled ? PurchaseButtonType.ChangeSubscription
                : PurchaseButtonType.Purchase;

            IsPurchaseButtonEnabled = PurchaseButtonType == PurchaseButtonType.ChangeSubscription ||
                PurchaseButtonType == PurchaseButtonType.Purchase && !isBoughtByExternal;
        }

        public async Task SelectProduct(PriceItemTileModel selectedProduct)
        {
            // Runs synchronously, so the returned task is already complete when the caller
            // receives it.
            UpdateSelectedProduct(selectedProduct);
        }

        private void UpdateSelectedProduct(PriceItemTileModel selectedProduct = null)
        {
            // All selection flags are cleared first, so at most one tile ends up selected.
            SelectedProduct = null;
            foreach (var tile in FilteredProducts)
            {
                tile.IsSelected = false;
            }

            // With no argument, the first tile of the current period is picked. If there is none,
            // SelectedProduct stays null and the purchase button is not recalculated.
            if (selectedProduct == null)
            {
                var defaultTile = FilteredProducts?.Where(x => x.SubscriptionPeriod == SelectedPeriod)?.FirstOrDefault();
                if (defaultTile == null)
                {
                    return;
                }

                defaultTile.IsSelected = true;
                SelectedProduct = defaultTile;
            }
            else
            {
                selectedProduct.IsSelected = true;
                SelectedProduct = selectedProduct;
            }

            UpdatePurchaseButton();
        }

        protected override PriceItemTileModel GetPriceItemTile(ProductResult p, bool hasGotSubscription)
        {
            // The bought flag comes from the base class check on the codename.
            var isBought = CheckIsProductBought(p.Codename);

            var isBestValue = false;
            // A missing best-value attribute leaves the flag false.
            if (p.CustomAttributes.TryGetValue("ZALMERO_Product_BestValue", out var isBestValueAttribute))
            {
                isBestValue = (bool)isBestValueAttribute;
            }

            // For subscriptions the buy button is hidden when this product is bought or the user
            // already has any subscription; for other types it is hidden only when the product is
            // bought. The button text is the upper-cased price label, which UpdateProductsPrice
            // may later override through PriceText.
            return new PriceItemTileModel
            {
                Name = p.Name,
                Description = p.Description,
                LongDescription = p.LongDescription,
                ImageUrl = p.ImageUrl,
                IsBought = isBought,
                IsBestValue = isBestValue,
                IsBoughtLabel = stringsService.Format("sdk.activePackageShortLabel"),
                IsBuyButtonVisible = p.Type == ProductType.Subscription ? (!isBought && !hasGotSubscription) : !isBought,
                BuyButtonText = GetPriceLabel(p).ToUpper(),
                ProductPurchaseModel = userTransactionsService.GetProductPurchase(p),
                SubscriptionPeriod = SubscriptionPeriodHelper.GetSubscriptionPeriod(p),
                ProductCodename = p.Codename,
            };
        }
    }
}
