/*
 * Runs an in-app store purchase for a product model, bracketing it with MessagingCenter messages
 * sent with this handler as sender so subscribers can follow the payment.
 */
using System.Threading.Tasks;
using Plugin.InAppBilling;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// Buys products in the app store; as MessagingCenter sender it announces "PaymentStarted" and,
    /// when the user cancels in the store, "PaymentCancelled". The store service announces the rest.
    /// </summary>
    public class BasePurchaseCommandHandler : IPurchaseCommandHandler
    {
        private readonly IInAppBillingService inAppBillingService;

        public BasePurchaseCommandHandler(IInAppBillingService inAppBillingService)
        {
            this.inAppBillingService = inAppBillingService;
        }

        public virtual async Task HandlePurchaseCommandAsync(IProductPurchaseModel productPurchaseModel)
        {
            // Models other than in-app ones are ignored; the method returns without sending any
            // message.
            if (!(productPurchaseModel is InAppProductPurchaseModel inAppProductPurchaseModel))
            {
                return;
            }

            // Sent before the store call, so listeners hear it even when the purchase then fails.
            MessagingCenter.Send<BasePurchaseCommandHandler>(this, "PaymentStarted");
            try
            {
                await inAppBillingService.PurchaseAsync(inAppProductPurchaseModel);
            }
            catch (InAppBillingPurchaseException e) when (e.PurchaseError == PurchaseError.UserCancelled)
            {
                // Only a user cancellation is caught and announced; any other purchase error
                // reaches the caller after PaymentStarted has already been sent.
                MessagingCenter.Send<BasePurchaseCommandHandler>(this, "PaymentCancelled");
            }
        }
    }
}
