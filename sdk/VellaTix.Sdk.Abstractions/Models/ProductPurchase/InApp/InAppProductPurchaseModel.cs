using VellaTix.Sdk.Abstractions.Contracts.Messages;

namespace VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp
{
    /// <summary>
    /// A product bought through the app store, named there by its external product id.
    /// </summary>
    public interface IInAppProductPurchaseModel : IProductPurchaseModel
    {
        string ExternalProductId { get; }
    }

    public class InAppProductPurchaseModel : IInAppProductPurchaseModel
    {
        public string ExternalProductId { get; set; }

        public string ProductName { get; set; }

        public string Description { get; set; }

        public string ProductCodename { get; set; }

        public ProductType ProductType { get; set; }

        /// <summary>
        /// The asset that a pay-per-view purchase is for; null for a plan.
        /// </summary>
        public string AssetCodename { get; set; }
    }

    /// <summary>
    /// Store data of a subscription shown by a price control.
    /// </summary>
    public class InAppSubscriptionCoreModel
    {
    }
}
