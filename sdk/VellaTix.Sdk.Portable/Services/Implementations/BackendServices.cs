using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.RealmDb;

namespace VellaTix.Sdk.Portable.Services.Implementations
{
    // The services that call the platform's server (BackendClient), and the ones whose work the
    // later issues write.

    /// <summary>
    /// The user's session on the platform's server: logging in or registering gives the client
    /// the user's token, and the profile is kept from the last time it was fetched. A guest has
    /// an empty profile.
    /// </summary>
    public class UserManager : IUserManager
    {
        private readonly BackendClient backendClient;

        public UserManager(BackendClient backendClient)
        {
            this.backendClient = backendClient;
        }

        public bool IsLoggedIn => backendClient.Token != null;

        public UserProfileResult UserProfile { get; private set; } = new UserProfileResult();

        public async Task<AuthenticationResult> AuthenticateAsync(string login, string password, Dictionary<string, string> additionalInfo, bool rememberUser)
        {
            try
            {
                var session = await backendClient.PostAsync<SessionResult>("api/auth/login", new { Email = login, Password = password }).ConfigureAwait(false);
                await StartSessionAsync(session).ConfigureAwait(false);
                return new AuthenticationResult();
            }
            catch (BackendException)
            {
                // The login is not completed: the user stays a guest.
                return new AuthenticationResult { ApiError = true, IsActivationRequired = true };
            }
        }

        public async Task<bool> RegisterAsync(string email, string password, Dictionary<string, bool> agreements, string socialToken, string socialProvider, BillingAddress billingAddress)
        {
            try
            {
                var session = await backendClient.PostAsync<SessionResult>("api/users",
                    new { Email = email, Password = password, Consents = agreements, BillingAddress = billingAddress }).ConfigureAwait(false);
                await StartSessionAsync(session).ConfigureAwait(false);
                return true;
            }
            catch (BackendException)
            {
                return false;
            }
        }

        public async Task UpdateUserDataAsync(BillingAddress billingAddress)
        {
            await backendClient.SendAsync(HttpMethod.Put, "api/profile/billing-address", billingAddress).ConfigureAwait(false);
            await GetUserProfileAsync().ConfigureAwait(false);
        }

        public async Task<UserProfileResult> GetUserProfileAsync()
        {
            if (IsLoggedIn)
            {
                UserProfile = await backendClient.GetAsync<UserProfileResult>("api/profile").ConfigureAwait(false);
            }

            return UserProfile;
        }

        public Task ResetPasswordAsync(string email)
        {
            return backendClient.SendAsync(HttpMethod.Post, "api/password-reset", new { Email = email });
        }

        private async Task StartSessionAsync(SessionResult session)
        {
            backendClient.Token = session.Token;
            await GetUserProfileAsync().ConfigureAwait(false);
        }

        private class SessionResult
        {
            public string Token { get; set; }
        }
    }

    public class UserTransactionsService : IUserTransactionsService
    {
        private readonly BackendClient backendClient;

        public UserTransactionsService(BackendClient backendClient)
        {
            this.backendClient = backendClient;
        }

        /// <summary>
        /// The products the logged-in user has bought; a guest has none.
        /// </summary>
        public async Task<IEnumerable<UserProductResult>> GetUserProductsAsync()
        {
            if (backendClient.Token == null)
            {
                return new List<UserProductResult>();
            }

            return await backendClient.GetAsync<List<UserProductResult>>("api/user/products").ConfigureAwait(false);
        }

        public IProductPurchaseModel GetProductPurchase(ProductResult product) => throw new NotImplementedException();

        public IProductPurchaseModel GetProductPurchase(ProductResult product, string assetCodename, string assetId, string assetTitle, string assetPageKey)
            => throw new NotImplementedException();

        public Task<CheckContentRightsResponse> CheckContentRightsAsync(string codename) => throw new NotImplementedException();
    }

    /// <summary>
    /// The text blocks of the platform's CMS, by page codename.
    /// </summary>
    public class CmsApiService : ICmsApiService
    {
        private readonly BackendClient backendClient;

        public CmsApiService(BackendClient backendClient)
        {
            this.backendClient = backendClient;
        }

        public async Task<ApiResponseWrapper<GetPageContentResult>> GetContentAsync(GetContentArgs args)
        {
            var content = await backendClient.GetAsync<PageContent>("api/cms/" + Uri.EscapeDataString(args.PageContentCodename)).ConfigureAwait(false);
            return new ApiResponseWrapper<GetPageContentResult> { ApiResponse = new GetPageContentResult { Content = content } };
        }
    }

    /// <summary>
    /// The CMS's pages of sections and the search, from the platform's server.
    /// </summary>
    public class PageApiService : IPageApiService
    {
        private readonly BackendClient backendClient;

        public PageApiService(BackendClient backendClient)
        {
            this.backendClient = backendClient;
        }

        public async Task<IList<SectionResult>> GetSectionsAsync(string pageCodename)
        {
            return await backendClient.GetAsync<List<SectionResult>>("api/pages/" + Uri.EscapeDataString(pageCodename)).ConfigureAwait(false);
        }

        public Task<SectionResult> GetSectionAsync(string sectionId, int page, int pageSize)
        {
            return backendClient.GetAsync<SectionResult>($"api/sections/{Uri.EscapeDataString(sectionId)}?page={page}&size={pageSize}");
        }

        public async Task<IDictionary<string, List<TileResult>>> SearchAsync(string phrase, IEnumerable<string> groupCodenames)
        {
            return await backendClient.GetAsync<Dictionary<string, List<TileResult>>>(
                $"api/search?phrase={Uri.EscapeDataString(phrase ?? "")}&groups={Uri.EscapeDataString(string.Join(",", groupCodenames))}").ConfigureAwait(false);
        }

        public Task<SectionResult> SearchGroupAsync(string groupCodename, string phrase, int page, int pageSize)
        {
            return backendClient.GetAsync<SectionResult>($"api/search/{Uri.EscapeDataString(groupCodename)}?phrase={Uri.EscapeDataString(phrase ?? "")}&page={page}&size={pageSize}");
        }
    }

    public class SettingsManager : ISettingsManager
    {
        public object GetSetting(string name) => throw new NotImplementedException();
    }

    /// <summary>
    /// The app's analytics events. The analytics server is outside the app: each event goes to the
    /// log, and the last ones are kept.
    /// </summary>
    public class AnalyticsService : IAnalyticsService
    {
        public List<string> SentEvents { get; } = new List<string>();

        public void SendEvent(string category, string action, string label)
        {
            var analyticsEvent = $"{category}/{action}/{label}";
            lock (SentEvents)
            {
                SentEvents.Add(analyticsEvent);
            }

            Console.WriteLine("Analytics event: " + analyticsEvent);
        }
    }

    /// <summary>
    /// Before the navigation starts again for another user, the tiles stored for the previous
    /// one (their rights and favourites are the user's) are dropped.
    /// </summary>
    public class ClearCacheService : IClearCacheService
    {
        private readonly ITilesDtoDb tilesDtoDb;

        public ClearCacheService(ITilesDtoDb tilesDtoDb)
        {
            this.tilesDtoDb = tilesDtoDb;
        }

        public void ClearCacheBeforeResetNavigation()
        {
            tilesDtoDb.Clear();
        }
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
