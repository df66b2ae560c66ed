using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
using VellaTix.Sdk.Abstractions.Services;

namespace VellaTix.Sdk.Portable.Services.Implementations
{
    // The services whose work the later issues write (most of it calls the backend). The start
    // only hands them to the classes that take them.

    public class UserManager : IUserManager
    {
        public bool IsLoggedIn => throw new NotImplementedException();

        public UserProfileResult UserProfile => throw new NotImplementedException();

        public Task<AuthenticationResult> AuthenticateAsync(string login, string password, Dictionary<string, string> additionalInfo, bool rememberUser)
            => throw new NotImplementedException();

        public Task<bool> RegisterAsync(string email, string password, Dictionary<string, bool> agreements, string socialToken, string socialProvider, BillingAddress billingAddress)
            => throw new NotImplementedException();

        public Task UpdateUserDataAsync(BillingAddress billingAddress) => throw new NotImplementedException();

        public Task<UserProfileResult> GetUserProfileAsync() => throw new NotImplementedException();
    }

    public class UserTransactionsService : IUserTransactionsService
    {
        public Task<IEnumerable<UserProductResult>> GetUserProductsAsync() => throw new NotImplementedException();

        public IProductPurchaseModel GetProductPurchase(ProductResult product) => throw new NotImplementedException();

        public IProductPurchaseModel GetProductPurchase(ProductResult product, string assetCodename, string assetId, string assetTitle, string assetPageKey)
            => throw new NotImplementedException();

        public Task<CheckContentRightsResponse> CheckContentRightsAsync(string codename) => throw new NotImplementedException();
    }

    public class CmsApiService : ICmsApiService
    {
        public Task<ApiResponseWrapper<GetPageContentResult>> GetContentAsync(GetContentArgs args) => throw new NotImplementedException();
    }

    public class SettingsManager : ISettingsManager
    {
        public object GetSetting(string name) => throw new NotImplementedException();
    }

    public class AnalyticsService : IAnalyticsService
    {
        public void SendEvent(string category, string action, string label) => throw new NotImplementedException();
    }

    public class ClearCacheService : IClearCacheService
    {
        public void ClearCacheBeforeResetNavigation() => throw new NotImplementedException();
    }

    public class PurchaseCommandHandler : IPurchaseCommandHandler
    {
        public Task HandlePurchaseCommandAsync(IProductPurchaseModel productPurchaseModel) => throw new NotImplementedException();
    }

    public class PaymentMessageHandler : IPaymentMessageHandler
    {
        public bool CanHandlePaymentMessage(object sender) => throw new NotImplementedException();
    }

    public class CurrencyFormatter : ICurrencyFormatter
    {
        public string Format(decimal amount, string currency) => throw new NotImplementedException();
    }

    public class DayFormatService : IDayFormatService
    {
        public string GetFullDateFormat() => throw new NotImplementedException();
    }
}
