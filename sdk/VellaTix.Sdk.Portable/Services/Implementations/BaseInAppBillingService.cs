/*
 * Reads product details from the app store through Plugin.InAppBilling, while each subclass
 * supplies the purchase and the subscription level of a product id. GetProductsDetailsAsync
 * connects, asks for the ids of one item type and disconnects, so each call opens its own
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.InAppBilling;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;

namespace VellaTix.Sdk.Portable.Services.Implementations
{
    /// <summary>
    /// The app store, through Plugin.InAppBilling. Each platform derives its own service; each app
    /// knows the subscription levels of its own products.
    /// </summary>
    public abstract class BaseInAppBillingService : IInAppBillingService
    {
        public abstract SubscriptionLevel GetSubscriptionLevel(string externalProductId);

        public abstract Task PurchaseAsync(InAppProductPurchaseModel model);

        public async Task<List<InAppBillingProduct>> GetProductsDetailsAsync(ItemType itemType, string[] productIds)
        {
            var billing = CrossInAppBilling.Current;
            // A failed connection throws before the try, so no disconnect is sent for a connection
            // that never opened.
            if (!await billing.ConnectAsync())
            {
                throw new InvalidOperationException("The app store is not reachable.");
            }

            try
            {
                // ToList runs inside the try, so the products are gathered into a list before the
                // finally disconnects.
                return (await billing.GetProductInfoAsync(itemType, productIds)).ToList();
            }
            finally
            {
                await billing.DisconnectAsync();
            }
        }
    }
}
