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
    }

    /// <summary>
    /// Store data of a subscription shown by a price control.
    /// </summary>
    public class InAppSubscriptionCoreModel
    {
    }
}
