using System.Linq;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories;
using VellaTix.Sdk.XF.Models;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// Shows the buy button of an asset page when the user can buy the asset and may not play
    /// it yet.
    /// </summary>
    public class BuyButtonModelUpdater : IBuyButtonModelUpdater
    {
        protected readonly IUserManager userManager;
        protected readonly ICurrencyFormatter currencyFormatter;
        protected readonly IUserTransactionsService userTransactionsService;
        protected readonly ITilesDtoRepository tilesDtoRepository;
        protected readonly IUnpublishedTilesManager unpublishedTilesManager;
        protected readonly IDeviceConfig deviceConfig;
        protected readonly IStringsService stringsService;
        protected readonly IProductBuyDescriptionService productDescriptionService;
        protected readonly IAppDataContainer<VellaTixSdkAppData> appDataContainer;
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;
        protected readonly ISettingsManager settingsManager;
        protected readonly IDevicePlatform devicePlatform;
        protected readonly ILiveDataDb liveDataDb;
        protected readonly IPaymentServiceNameHandler<TilePrice> paymentServiceNameHandler;

        public BuyButtonModelUpdater(IUserManager userManager, ICurrencyFormatter currencyFormatter,
            IUserTransactionsService userTransactionsService, ITilesDtoRepository tilesDtoRepository,
            IUnpublishedTilesManager unpublishedTilesManager, IDeviceConfig deviceConfig,
            IStringsService stringsService, IProductBuyDescriptionService productDescriptionService,
            IAppDataContainer<VellaTixSdkAppData> appDataContainer,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer, ISettingsManager settingsManager,
            IDevicePlatform devicePlatform, ILiveDataDb liveDataDb,
            IPaymentServiceNameHandler<TilePrice> paymentServiceNameHandler)
        {
            this.userManager = userManager;
            this.currencyFormatter = currencyFormatter;
            this.userTransactionsService = userTransactionsService;
            this.tilesDtoRepository = tilesDtoRepository;
            this.unpublishedTilesManager = unpublishedTilesManager;
            this.deviceConfig = deviceConfig;
            this.stringsService = stringsService;
            this.productDescriptionService = productDescriptionService;
            this.appDataContainer = appDataContainer;
            this.configurationContainer = configurationContainer;
            this.settingsManager = settingsManager;
            this.devicePlatform = devicePlatform;
            this.liveDataDb = liveDataDb;
            this.paymentServiceNameHandler = paymentServiceNameHandler;
        }

        public virtual async Task UpdateModelAsync(AssetPageModel model, CheckContentRightsResponse contentRights, bool forceReload)
        {
            using var realmItemAsset = GetCurrentAsset(model);
            var asset = realmItemAsset.Item;
            if (asset is null || unpublishedTilesManager.CheckIfTileUnpublished(asset))
            {
                model.IsBuyButtonVisible = false;
                return;
            }

            if (forceReload || contentRights == null)
            {
                contentRights = userManager.IsLoggedIn
                    ? await userTransactionsService.CheckContentRightsAsync(asset.Codename).ConfigureAwait(false)
                    : new CheckContentRightsResponse();
                model.PurchasableProducts = contentRights?.PurchaseOptions?.Products?
                    .Where(p => p.IsForSale)
                    .Select(p => userTransactionsService.GetProductPurchase(p, asset.Codename, asset.Id, asset.Title,
                        configurationContainer.Configuration.DefaultAssetPageKey))
                    .ToList();
            }

            // The button works only while there is something to buy.
            model.IsBuyButtonEnabled = model.PurchasableProducts?.Any() == true;
            model.IsBuyButtonVisible = userManager.IsLoggedIn && contentRights?.CanBuy == true && !contentRights.CanPlay;
        }

        /// <summary>
        /// The asset of the page; dispose the item once done with the asset.
        /// </summary>
        protected RealmItem<AssetLiveData> GetCurrentAsset(AssetPageModel model)
        {
            return new RealmItem<AssetLiveData>(model.CurrentAsset);
        }
    }
}
