/*
 * Runs a product details screen. SetParameter fills the model from the price tile passed in by
 * navigation, and each time the screen appears the user's products are reloaded to set the
 * purchase button and the texts and dates for the matching product. The purchase command does at
 * most one of three things: show an alert when a renewable product was bought through another
 * payment method, open the plan-change screen, or run the resolved purchase command. A
 * "PaymentConfirmed" message from the in-app billing service either closes the modal during
 * registration or reloads the data. The userProducts list is shared by the loader and the
 * command's checks, and it is null until the first load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Zalmero.Portable.Data;
using Zalmero.XF.Models;
using Autofac;
using FFImageLoading.Forms;
using VellaTix.Sdk.Abstractions.Commands;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Infrastructure;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Extensions;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Services;
using Xamarin.Forms;

namespace Zalmero.XF.Controllers
{
    public class ZalmeroProductDetailsController : BaseController<ZalmeroProductDetailModel>, IAppearingAsync, IRemoveCastFromNavigation
    {
        private readonly IStringsService stringsService;
        private readonly INavigationService navigationService;
        private readonly IUserTransactionsService userTransactionsService;
        private readonly IDayFormatService dayFormatService;
        private readonly ICurrencyFormatter currencyFormatter;
        private readonly VellaTix.Sdk.XF.Commands.ProductPurchaseCommand productPurchaseCommand;
        private readonly IDeviceConfig deviceConfig;
        private readonly IAlertService alertService;
        private readonly IUserManager userManager;
        /// <summary>
        /// Filled by DownloadData. While it is null, before the first load or when the service
        /// returns null, the external-payment check and the display-name lookup both see no
        /// products.
        /// </summary>
        private IList<UserProductResult> userProducts;
        private ICommand purchaseCommand;
        private readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;

        public ZalmeroProductDetailsController(
            IStringsService stringsService,
            INavigationService navigationService,
            ILifetimeScope lifetimeScope,
            IAlertService alertService,
            IUserTransactionsService userTransactionsService,
            IDayFormatService dayFormatService,
            ICurrencyFormatter currencyFormatter,
            IDeviceConfig deviceConfig,
            IUserManager userManager,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer)
        {
            this.stringsService = stringsService;
            this.navigationService = navigationService;
            this.userTransactionsService = userTransactionsService;
            this.dayFormatService = dayFormatService;
            this.currencyFormatter = currencyFormatter;
            this.deviceConfig = deviceConfig;
            this.alertService = alertService;
            this.userManager = userManager;
            this.configurationContainer = configurationContainer;

            ICommandFactory commandFactory = lifetimeScope.Resolve<ICommandFactory>();
            // The command's lambda reads productPurchaseCommand only when it runs. So assigning
            // that field after this call still takes effect.
            SetCommands();

            // The as-cast gives null if the factory returns another type. The add/extend branch
            // then does nothing, because its check uses ?. and == true.
            productPurchaseCommand = commandFactory.GetCommand("ProductPurchaseCommand", lifetimeScope) as VellaTix.Sdk.XF.Commands.ProductPurchaseCommand;
            // The purchase model passed with the message is ignored; only the fact of confirmation
            // matters.
            MessagingCenter.Subscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "PaymentConfirmed", async (sender, args) =>
            {
                await PaymentProcessConfirmed();
            });
        }

        public ICommand PurchaseCommand
        {
            get => purchaseCommand;
            private set
            {
                // Re-assigning the same command instance raises no property-changed notification.
                if (Equals(purchaseCommand, value))
                {
                    return;
                }

                purchaseCommand = value;
                OnPropertyChanged(nameof(PurchaseCommand));
            }
        }

        protected override void SetCommands()
        {
            PurchaseCommand = new Command(async () =>
            {
                // This check comes first, so a renewable product bought through a non-in-app
                // method blocks both plan changes and new purchases. Instead, the alert names that
                // payment method.
                if (AnyRenewableProductIsBoughtByExternal())
                {
                    var paymentMethodDisplayName = GetPaymentMethodDisplayName();
                    await alertService.DisplayAlertAsync(
                        stringsService.Format("sdk.productManagementTitle"),
                        stringsService.Format("sdk.productManagementInfo", new { paymentMethodDisplayName }),
                        stringsService.Format("sdk.ok"));
                    return;
                }

                // PurchaseButtonType is set by DownloadData, so before the first load it keeps the
                // model's existing value.
                if (Model.PurchaseButtonType == PurchaseButtonType.ChangingSubscription)
                {
                    var changeSubscriptionPlanParameter = new ChangeSubscriptionPlanParameter
                    {
                        NewPlanTileModel = Model.PriceItemTileModel
                    };

                    await navigationService.NavigationPages.NavigateToAsync("ChangeSubscriptionPlan", changeSubscriptionPlanParameter).ConfigureAwait(false);
                    return;
                }

                if (Model.PurchaseButtonType == PurchaseButtonType.AddOrExtending && productPurchaseCommand?.CanExecute(Model.ProductPurchaseModel) == true)
                {
                    await productPurchaseCommand.ExecuteAsync(Model.ProductPurchaseModel);
                }
            });
        }

        public async Task OnAppearingAsync()
        {
            await DownloadData();
        }

        private async Task DownloadData()
        {
            StartDataLoad(true);
            // With purchases enabled (a price tile was passed), only a product with this codename
            // bought through the current in-app payment method matches. Otherwise any payment
            // method matches.
            var filter = Model.IsPurchasesEnabled
                ? (Func<UserProductResult, bool>)(x =>
                    x.ProductCodename == Model.ProductCodename &&
                    x.PaymentMethodServiceName == VellaTixSdkConstants.InAppPurchase.CurrentPaymentMethodServiceName)
                : x => x.ProductCodename == Model.ProductCodename;
            
            userProducts = (await userTransactionsService.GetUserProductsAsync())?.ToList();

            // True when any of the user's products, for any codename, was paid through the current
            // in-app method.
            var anyUserProductMadeWithInternalPayment = userProducts?.Any(x => x.PaymentMethodServiceName == VellaTixSdkConstants.InAppPurchase.CurrentPaymentMethodServiceName) == true;
            Model.PurchaseButtonType = anyUserProductMadeWithInternalPayment && deviceConfig.IsChangingSubscriptionEnabled
                ? PurchaseButtonType.ChangingSubscription
                : PurchaseButtonType.AddOrExtending;
            // Example: if the user has one in-app product and changing subscriptions is enabled,
            // the type is ChangingSubscription and the button shows. If changing is disabled, the
            // type is AddOrExtending and the button hides, because AddOrExtending is visible only
            // without any in-app product.
            Model.IsBuyButtonVisible = Model.PurchaseButtonType == PurchaseButtonType.ChangingSubscription || (Model.PurchaseButtonType == PurchaseButtonType.AddOrExtending && !anyUserProductMadeWithInternalPayment);

            // When nothing matches the filter, the values set by SetParameter stay as they were.
            var product = userProducts?.FirstOrDefault(filter);
            if (product != null)
            {
                Model.IsActive = true;
                Model.Description = product.ProductDescription;
                Model.LongDescription = product.ProductLongDescription;
                Model.ProductName = product.ProductName;
                // A missing currency falls back to "PLN", and a null formatted result becomes an
                // empty string.
                Model.PriceText = currencyFormatter.Format(product.Amount, product.Currency ?? "PLN") ?? "";
                Model.SubscriptionPeriod = SubscriptionPeriodHelper.GetSubscriptionPeriod(product);
                // A null date leaves the label as the caption and colon with nothing after it.
                var paymentDate = product.RenewalNextPaymentDate?.ToString(dayFormatService.GetFullDateFormat());
                var subscriptionExpirationDate = product.DateTo?.ToString(dayFormatService.GetFullDateFormat());
                Model.PaymentDateText = $"{stringsService.Format("sdk.paymentDate")}: {paymentDate}";
                Model.SubscriptionExpirationText = $"{stringsService.Format("sdk.subscriptionExpiration")}: {subscriptionExpirationDate}";
            }

            FinishDataLoad();
        }

        private async Task PaymentProcessConfirmed()
        {
            // During registration the modal is closed instead of refreshing the data.
            if (Model.IsRegistrationProcess)
            {
                await navigationService.NavigationModals.CloseModalAsync();
            }
            else
            {
                await DownloadData();
            }
        }

        private bool AnyRenewableProductIsBoughtByExternal() => userProducts?.Any(x => x.ProductType == ProductType.Renewable &&
                                                            x.ProductRenewable &&
                                                            x.PaymentMethodServiceName != VellaTixSdkConstants.InAppPurchase.CurrentPaymentMethodServiceName) == true;

        /// <summary>
        /// Returns an empty string when the configuration is not a ZalmeroConfiguration. Otherwise
        /// it takes the payment method of the first renewable product and returns the display name
        /// of the first platform mapped to that method.
        /// </summary>
        private string GetPaymentMethodDisplayName()
        {
            if (!(configurationContainer.Configuration is ZalmeroConfiguration zalmeroConfiguration))
            {
                return string.Empty;
            }
            
            var paymentMethodServiceName = userProducts
                ?.FirstOrDefault(x => x.ProductType == ProductType.Renewable)
                ?.PaymentMethodServiceName;
            
            return zalmeroConfiguration.PaymentMethodToPlatformsMapConfig.PaymentMethodToPlatformsMap
                ?.FirstOrDefault(x => x.Key == paymentMethodServiceName).Value?.FirstOrDefault()?.DisplayName;
        }

        public void SetParameter(ZalmeroProductDetailsParameterModel parameter)
        {
            Model.IsRegistrationProcess = parameter.IsRegistrationProcess;
            Model.ProductCodename = parameter.ProductCodename;
            Model.IsActive = parameter.IsPurchased;
            // Whether a price tile was given decides IsPurchasesEnabled, which narrows the product
            // filter in DownloadData.
            Model.IsPurchasesEnabled = parameter.PriceTileModel != null;
            Model.IsBuyButtonVisible = parameter.IsBuyButtonVisible;
            // Reset first so that without a price tile the period stays Unknown.
            Model.SubscriptionPeriod = SubscriptionPeriod.Unknown;
            if (parameter.PriceTileModel != null)
            {
                Model.PriceItemTileModel = parameter.PriceTileModel;
                Model.Description = parameter.PriceTileModel.Description;
                Model.LongDescription = parameter.PriceTileModel.LongDescription;
                
                // Already purchased products show no price.
                Model.PriceText = parameter.IsPurchased ? string.Empty : parameter.PriceTileModel.PriceText;
                Model.ProductName = parameter.PriceTileModel.Name;
                Model.SubscriptionPeriod = parameter.PriceTileModel.SubscriptionPeriod;
                Model.ProductPurchaseModel = parameter.PriceTileModel.ProductPurchaseModel;
                Model.IsBestValue = parameter.PriceTileModel.IsBestValue;
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // Stops confirmations from reaching this controller after disposal.
            MessagingCenter.Unsubscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "PaymentConfirmed");
            base.Dispose(disposing);
        }
    }
}
