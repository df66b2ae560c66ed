using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.LiveData;
using Newtonsoft.Json.Linq;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories;
using Xamarin.Forms;

namespace VellaTix.Sdk.Portable.Services.Implementations
{
    // The services that call the platform's server (BackendClient), and the app's local services
    // beside them.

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

        public RegisterResponse LastRegisterResponse { get; private set; }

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
                LastRegisterResponse = new RegisterResponse { Token = session.Token };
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

        public Task ChangePasswordAsync(string oldPassword, string newPassword)
        {
            return backendClient.SendAsync(HttpMethod.Put, "api/password", new { OldValue = oldPassword, NewValue = newPassword });
        }

        public async Task DeleteAccountAsync(string email, string password)
        {
            await backendClient.SendAsync(HttpMethod.Post, "api/account/delete", new { Email = email, Password = password }).ConfigureAwait(false);
            EndSession();
        }

        public async Task LogoutAsync()
        {
            await backendClient.SendAsync(HttpMethod.Post, "api/auth/logout", null).ConfigureAwait(false);
            EndSession();
        }

        private async Task StartSessionAsync(SessionResult session)
        {
            backendClient.Token = session.Token;
            await GetUserProfileAsync().ConfigureAwait(false);
        }

        private void EndSession()
        {
            backendClient.Token = null;
            UserProfile = new UserProfileResult();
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

        /// <summary>
        /// A product for sale is bought in the app store under its external product id.
        /// </summary>
        public IProductPurchaseModel GetProductPurchase(ProductResult product)
        {
            return new InAppProductPurchaseModel
            {
                ExternalProductId = product.ExternalProductId,
                ProductName = product.Name,
                Description = product.Description,
                ProductCodename = product.Codename,
                ProductType = product.Type
            };
        }

        /// <summary>
        /// A product bought for an asset gives the right to that asset.
        /// </summary>
        public IProductPurchaseModel GetProductPurchase(ProductResult product, string assetCodename, string assetId, string assetTitle, string assetPageKey)
        {
            var purchase = (InAppProductPurchaseModel)GetProductPurchase(product);
            purchase.AssetCodename = assetCodename;
            return purchase;
        }

        public Task<CheckContentRightsResponse> CheckContentRightsAsync(string codename)
        {
            return backendClient.GetAsync<CheckContentRightsResponse>("api/user/content-rights/" + Uri.EscapeDataString(codename));
        }

        public async Task<IEnumerable<ProductResult>> GetProductsAsync()
        {
            return await backendClient.GetAsync<List<ProductResult>>("api/products").ConfigureAwait(false);
        }

        public Task<UserProductResult> ValidateReceiptAsync(ReceiptArgs receipt)
        {
            return backendClient.PostAsync<UserProductResult>("api/user/receipts", receipt);
        }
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
    /// The user's devices on the platform's server.
    /// </summary>
    public class DevicesService : IDevicesService
    {
        private readonly BackendClient backendClient;

        public DevicesService(BackendClient backendClient)
        {
            this.backendClient = backendClient;
        }

        public Task LogInTvAsync(string code)
        {
            return backendClient.SendAsync(HttpMethod.Post, "api/tv/link", new { Code = code });
        }
    }

    /// <summary>
    /// The parental PIN, which the platform's server keeps and checks.
    /// </summary>
    public class ParentalControlManager : IParentalControlManager
    {
        private readonly BackendClient backendClient;

        public ParentalControlManager(BackendClient backendClient)
        {
            this.backendClient = backendClient;
        }

        public Task CheckPinAsync(string pin)
        {
            return backendClient.SendAsync(HttpMethod.Post, "api/pin/check", new { Pin = pin });
        }

        public Task ChangePinAsync(string oldPin, string newPin)
        {
            return backendClient.SendAsync(HttpMethod.Put, "api/pin", new { OldValue = oldPin, NewValue = newPin });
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

        public Task<AssetResult> GetAssetAsync(string assetId)
        {
            return backendClient.GetAsync<AssetResult>("api/assets/" + Uri.EscapeDataString(assetId));
        }

        public Task<SectionResult> GetEpisodesAsync(string seriesId, int season, int page, int pageSize)
        {
            return backendClient.GetAsync<SectionResult>($"api/assets/{Uri.EscapeDataString(seriesId)}/seasons/{season}?page={page}&size={pageSize}");
        }

        public Task<PlaybackSourceResult> GetPlaybackSourceAsync(string assetId)
        {
            return backendClient.GetAsync<PlaybackSourceResult>($"api/assets/{Uri.EscapeDataString(assetId)}/playback");
        }
    }

    /// <summary>
    /// The platform's settings, fetched from the server the first time one is asked for. A setting
    /// is the JSON value the server holds (a JArray for a list); an unknown one is null.
    /// </summary>
    public class SettingsManager : ISettingsManager
    {
        private readonly BackendClient backendClient;
        private Dictionary<string, JToken> settings;

        public SettingsManager(BackendClient backendClient)
        {
            this.backendClient = backendClient;
        }

        public object GetSetting(string name)
        {
            // Off the caller's thread, which may be the main thread that the answer needs.
            settings = settings ?? Task.Run(() => backendClient.GetAsync<Dictionary<string, JToken>>("api/settings")).GetAwaiter().GetResult();
            return settings.TryGetValue(name, out var value) ? value : null;
        }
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

    /// <summary>
    /// Keeps the news of the last plan bought or changed in the store until a page that shows the
    /// user's plans has taken it in; that page then shows it as a toast.
    /// </summary>
    public class PaymentMessageHandler : IPaymentMessageHandler
    {
        private readonly IToastService toastService;
        private readonly IStringsService stringsService;
        private string pendingMessage;

        public PaymentMessageHandler(IToastService toastService, IStringsService stringsService)
        {
            this.toastService = toastService;
            this.stringsService = stringsService;
            MessagingCenter.Subscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "PaymentConfirmed", (_, model) => Keep(model, "sdk.paymentConfirmed"));
            MessagingCenter.Subscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "SubscriptionChanged", (_, model) => Keep(model, "sdk.subscriptionChanged"));
        }

        public bool CanHandlePaymentMessage(object sender)
        {
            if (pendingMessage == null)
            {
                return false;
            }

            toastService.ShowToast(pendingMessage);
            pendingMessage = null;
            return true;
        }

        private void Keep(IInAppProductPurchaseModel model, string key)
        {
            if (model is InAppProductPurchaseModel { ProductType: ProductType.Subscription })
            {
                pendingMessage = stringsService.Format(key);
            }
        }
    }

    /// <summary>
    /// An amount with two decimals in the current culture, then the currency code: "19.99 PLN".
    /// </summary>
    public class CurrencyFormatter : ICurrencyFormatter
    {
        public string Format(decimal amount, string currency)
        {
            return amount.ToString("N2", CultureInfo.CurrentCulture) + " " + currency;
        }
    }

    /// <summary>
    /// The current culture's pattern of a date with the day, month and year.
    /// </summary>
    public class DayFormatService : IDayFormatService
    {
        public string GetFullDateFormat() => CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
    }

    /// <summary>
    /// The tiles of the local store.
    /// </summary>
    public class TilesDtoRepository : ITilesDtoRepository
    {
        private readonly ITilesDtoDb tilesDtoDb;

        public TilesDtoRepository(ITilesDtoDb tilesDtoDb)
        {
            this.tilesDtoDb = tilesDtoDb;
        }

        public RealmItem<object> FindTileFromDb(string id)
        {
            return new RealmItem<object>(id != null && tilesDtoDb.Tiles.TryGetValue(id, out var tile) ? tile : null);
        }
    }

    /// <summary>
    /// The platform gives every asset it publishes a codename; a tile kept without one is of an
    /// asset no longer published.
    /// </summary>
    public class UnpublishedTilesManager : IUnpublishedTilesManager
    {
        public bool CheckIfTileUnpublished(AssetLiveData asset) => string.IsNullOrEmpty(asset.Codename);
    }

    /// <summary>
    /// The platform's codename of the device's platform: "android", "ios".
    /// </summary>
    public class DevicePlatform : IDevicePlatform
    {
        public string PlatformCodename => Device.RuntimePlatform.ToLowerInvariant();
    }
}
