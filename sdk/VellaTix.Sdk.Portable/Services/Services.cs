using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;

namespace VellaTix.Sdk.Portable.Services
{
    public interface IClearCacheService
    {
        void ClearCacheBeforeResetNavigation();
    }

    /// <summary>
    /// Buys a product. The pages subscribe to the MessagingCenter messages "PaymentStarted" and
    /// "PaymentCancelled" with BasePurchaseCommandHandler as sender.
    /// </summary>
    public interface IPurchaseCommandHandler
    {
        Task HandlePurchaseCommandAsync(IProductPurchaseModel productPurchaseModel);
    }
}
