using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;

namespace VellaTix.Sdk.Portable.Services
{
    public interface IClearCacheService
    {
        void ClearCacheBeforeResetNavigation();
    }

    /// <summary>
    /// Buys a product. As MessagingCenter sender (BasePurchaseCommandHandler) it sends
    /// "PaymentStarted" and "PaymentCancelled".
    /// </summary>
    public interface IPurchaseCommandHandler
    {
        Task HandlePurchaseCommandAsync(IProductPurchaseModel productPurchaseModel);
    }
}
