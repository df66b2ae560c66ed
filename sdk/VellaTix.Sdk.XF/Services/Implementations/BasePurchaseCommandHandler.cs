using System;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
using VellaTix.Sdk.Portable.Services;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// Buys products; as MessagingCenter sender it announces "PaymentStarted" and
    /// "PaymentCancelled".
    /// </summary>
    public class BasePurchaseCommandHandler : IPurchaseCommandHandler
    {
        public virtual Task HandlePurchaseCommandAsync(IProductPurchaseModel productPurchaseModel)
        {
            // Purchases go through the app store, which a later issue connects.
            throw new NotImplementedException();
        }
    }
}
