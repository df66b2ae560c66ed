namespace VellaTix.Sdk.Abstractions.Models.ProductPurchase
{
    /// <summary>
    /// What a purchase command needs to buy one product.
    /// </summary>
    public interface IProductPurchaseModel
    {
    }
}
