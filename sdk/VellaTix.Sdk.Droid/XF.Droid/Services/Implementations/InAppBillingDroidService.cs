/*
 * Makes a purchase in Google Play through the InAppBilling plugin and then settles it with the
 * backend. PurchaseAsync connects to the store. For a plan, where the device allows plans to
 * change, it looks up the user's current store plan, then either buys outright or replaces that
 * plan. The store's token goes to the server for validation, the profile is reloaded, and a
 * MessagingCenter message reports the outcome.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Plugin.InAppBilling;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Infrastructure;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Models;
using VellaTix.Sdk.Portable.Services.Implementations;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Droid.Services.Implementations
{
    /// <summary>
    /// The Google Play store. The app derives it to give the subscription level of its products.
    /// </summary>
    public abstract class InAppBillingDroidService : BaseInAppBillingService, IInAppBillingService
    {
        private readonly IStringsService stringsService;
        private readonly IDeviceConfig deviceConfig;
        private readonly IToastService toastService;
        private readonly IUserManager userManager;
        private readonly IUserTransactionsService userTransactionsService;

        protected InAppBillingDroidService(IStringsService stringsService, IDeviceConfig deviceConfig,
            IToastService toastService, IUserManager userManager, IUserTransactionsService userTransactionsService,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer, IAlertService alertService)
        {
            this.stringsService = stringsService;
            this.deviceConfig = deviceConfig;
            this.toastService = toastService;
            this.userManager = userManager;
            this.userTransactionsService = userTransactionsService;
        }

        /// <summary>
        /// A plan bought while the user holds another plan from the store replaces it, where the
        /// device lets plans change: a plan of a higher level at once, any other at the old plan's
        /// renewal. The server then validates the store's receipt.
        /// </summary>
        public override async Task PurchaseAsync(InAppProductPurchaseModel model)
        {
            var billing = CrossInAppBilling.Current;
            try
            {
                // A failed connection becomes an exception so it takes the same path as a store or
                // server error: the catch below shows the toast and sends PaymentFailed, and the
                // caller never sees the exception.
                if (!await billing.ConnectAsync())
                {
                    throw new InvalidOperationException("The app store is not reachable.");
                }

                UserProductResult replaced = null;
                if (model.ProductType == ProductType.Subscription && deviceConfig.IsChangingSubscriptionEnabled)
                {
                    // The plan to replace is the first of the user's subscriptions that was bought
                    // through this device's store, has a store id and is not the plan being
                    // bought. So buying the held plan again takes the plain purchase path.
                    replaced = (await userTransactionsService.GetUserProductsAsync()).FirstOrDefault(p => p.ProductType == ProductType.Subscription
                        && p.PaymentMethodServiceName == VellaTixSdkConstants.InAppPurchase.CurrentPaymentMethodServiceName
                        && p.ExternalProductId != null && p.ProductCodename != model.ProductCodename);
                }

                // The derived class gives the levels. Replacing level 2 with level 1 or with
                // another level 2 is deferred to renewal; replacing it with level 3 switches at
                // once with the remaining time prorated. When nothing is replaced, deferred stays
                // false.
                var deferred = replaced != null && GetSubscriptionLevel(model.ExternalProductId) <= GetSubscriptionLevel(replaced.ExternalProductId);
                var purchase = replaced == null
                    ? await billing.PurchaseAsync(model.ExternalProductId, model.ProductType == ProductType.Subscription ? ItemType.Subscription : ItemType.InAppPurchaseConsumable)
                    : await billing.UpgradePurchasedSubscriptionAsync(model.ExternalProductId, replaced.ExternalProductId,
                        deferred ? SubscriptionProrationMode.Deferred : SubscriptionProrationMode.ImmediateWithTimeProration);
                await userTransactionsService.ValidateReceiptAsync(new ReceiptArgs
                {
                    ProductId = purchase.ProductId,
                    PurchaseToken = purchase.PurchaseToken,
                    AssetCodename = model.AssetCodename,
                    ReplacedProductCodename = replaced?.ProductCodename,
                    Deferred = deferred
                });
                // This is awaited before the message is sent, so an error here also ends in the
                // failure path even though the receipt was accepted.
                await userManager.GetUserProfileAsync();
                MessagingCenter.Send<IInAppBillingService, IInAppProductPurchaseModel>(this, replaced == null ? "PaymentConfirmed" : "SubscriptionChanged", model);
            }
            catch (Exception e) when (!(e is InAppBillingPurchaseException { PurchaseError: PurchaseError.UserCancelled }))
            {
                // The store did not sell it, or the server refused the receipt.
                Console.WriteLine("Payment failed: " + e.Message);
                // A cancellation by the user is kept out by the filter above: it gets no toast or
                // message and propagates to the caller after the store is disconnected.
                toastService.ShowToast(stringsService.Format("sdk.paymentFailed"));
                MessagingCenter.Send<IInAppBillingService, PaymentMessageModel>(this, "PaymentFailed", new PaymentMessageModel());
            }
            finally
            {
                // This runs on success, failure and cancellation alike, including when
                // ConnectAsync returned false.
                await billing.DisconnectAsync();
            }
        }
    }
}
