using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.InAppBilling;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;

namespace VellaTix.Sdk.Portable.Infrastructure.InAppBilling
{
    /// <summary>
    /// The app store. As MessagingCenter sender it announces "PaymentConfirmed" (a product bought)
    /// and "SubscriptionChanged" (a plan replaced) with the IInAppProductPurchaseModel, and
    /// "PaymentFailed" with a PaymentMessageModel.
    /// </summary>
    public interface IInAppBillingService
    {
        Task<List<InAppBillingProduct>> GetProductsDetailsAsync(ItemType itemType, string[] productIds);

        /// <summary>
        /// Buys the product in the store, or replaces the user's store plan with it, and has the
        /// server validate the receipt. A purchase the user cancels in the store throws its
        /// InAppBillingPurchaseException.
        /// </summary>
        Task PurchaseAsync(InAppProductPurchaseModel model);
    }
}
