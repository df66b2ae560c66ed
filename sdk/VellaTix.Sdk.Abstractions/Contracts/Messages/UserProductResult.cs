/*
 * A plain data holder with settable properties and no logic. Several of its fields match
 * ProductResult's by name, with a Product prefix added.
 */
using System;

namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// A product the user has bought, with its price, renewal and payment method.
    /// </summary>
    public class UserProductResult
    {
        public string ProductCodename { get; set; }

        public string ProductName { get; set; }

        public string ProductDescription { get; set; }

        public string ProductLongDescription { get; set; }

        public decimal Amount { get; set; }

        public string Currency { get; set; }

        public DateTime? RenewalNextPaymentDate { get; set; }

        public DateTime? DateTo { get; set; }

        /// <summary>
        /// ProductType.Renewable and SubscriptionProduct both equal Subscription, so testing for
        /// any of the three names tests for a plan.
        /// </summary>
        public ProductType ProductType { get; set; }

        public bool ProductRenewable { get; set; }

        public string PaymentMethodServiceName { get; set; }

        public string ExternalProductId { get; set; }
    }
}
