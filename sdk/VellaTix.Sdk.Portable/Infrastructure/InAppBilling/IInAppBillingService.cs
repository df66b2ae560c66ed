using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.InAppBilling;

namespace VellaTix.Sdk.Portable.Infrastructure.InAppBilling
{
    /// <summary>
    /// The app store. Besides answering product queries it sends, as MessagingCenter sender, the
    /// messages "PaymentConfirmed" and "SubscriptionChanged" (IInAppProductPurchaseModel) and
    /// "PaymentFailed" (PaymentMessageModel).
    /// </summary>
    public interface IInAppBillingService
    {
        Task<List<InAppBillingProduct>> GetProductsDetailsAsync(ItemType itemType, string[] productIds);
    }
}
