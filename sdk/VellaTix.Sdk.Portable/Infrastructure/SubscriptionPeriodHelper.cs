using System;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;

namespace VellaTix.Sdk.Portable.Infrastructure
{
    /// <summary>
    /// Reads a product's billing period off its codename: one naming a year or an annual plan is
    /// annual, one naming a month is monthly; any other is unknown.
    /// </summary>
    public static class SubscriptionPeriodHelper
    {
        public static SubscriptionPeriod GetSubscriptionPeriod(ProductResult product) => GetSubscriptionPeriod(product?.Codename);

        public static SubscriptionPeriod GetSubscriptionPeriod(UserProductResult product) => GetSubscriptionPeriod(product?.ProductCodename);

        private static SubscriptionPeriod GetSubscriptionPeriod(string codename)
        {
            if (string.IsNullOrEmpty(codename))
            {
                return SubscriptionPeriod.Unknown;
            }

            if (codename.IndexOf("year", StringComparison.OrdinalIgnoreCase) >= 0 ||
                codename.IndexOf("annual", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return SubscriptionPeriod.Annual;
            }

            return codename.IndexOf("month", StringComparison.OrdinalIgnoreCase) >= 0 ? SubscriptionPeriod.Monthly : SubscriptionPeriod.Unknown;
        }
    }
}
