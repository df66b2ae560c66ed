using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.InAppBilling;

namespace VellaTix.Sdk.Portable.Infrastructure.InAppBilling
{
    /// <summary>
    /// The app store. The pages also subscribe to its MessagingCenter messages "PaymentConfirmed"
    /// and "SubscriptionChanged" (IInAppProductPurchaseModel) and "PaymentFailed"
    /// (PaymentMessageModel); nothing sends them yet.
    /// </summary>
    public interface IInAppBillingService
    {
        Task<List<InAppBillingProduct>> GetProductsDetailsAsync(ItemType itemType, string[] productIds);
    }
}
