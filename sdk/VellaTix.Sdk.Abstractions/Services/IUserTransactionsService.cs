using System.Collections.Generic;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;

namespace VellaTix.Sdk.Abstractions.Services
{
    /// <summary>
    /// The user's purchases: owned products, content rights and purchase models for products on
    /// sale.
    /// </summary>
    public interface IUserTransactionsService
    {
        Task<IEnumerable<UserProductResult>> GetUserProductsAsync();

        IProductPurchaseModel GetProductPurchase(ProductResult product);

        IProductPurchaseModel GetProductPurchase(ProductResult product, string assetCodename, string assetId, string assetTitle, string assetPageKey);

        Task<CheckContentRightsResponse> CheckContentRightsAsync(string codename);

        /// <summary>
        /// The products for sale.
        /// </summary>
        Task<IEnumerable<ProductResult>> GetProductsAsync();

        /// <summary>
        /// Has the server validate a store receipt, which records the product as the user's.
        /// </summary>
        Task<UserProductResult> ValidateReceiptAsync(ReceiptArgs receipt);
    }
}
