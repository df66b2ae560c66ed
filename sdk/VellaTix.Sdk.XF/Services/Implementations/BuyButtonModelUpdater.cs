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
    /// Sets the buy button of an asset page from the user's content rights, with the services
    /// that the app's updater uses.
    /// </summary>
    public abstract class BuyButtonModelUpdater : IBuyButtonModelUpdater
    {
        protected readonly IUserManager userManager;
        protected readonly IUserTransactionsService userTransactionsService;
        protected readonly ITilesDtoRepository tilesDtoRepository;
        protected readonly IUnpublishedTilesManager unpublishedTilesManager;
        protected readonly IStringsService stringsService;
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;
        protected readonly IDevicePlatform devicePlatform;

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
            this.userTransactionsService = userTransactionsService;
            this.tilesDtoRepository = tilesDtoRepository;
            this.unpublishedTilesManager = unpublishedTilesManager;
            this.stringsService = stringsService;
            this.configurationContainer = configurationContainer;
            this.devicePlatform = devicePlatform;
        }

        /// <summary>
        /// The app sets the button from the asset's content rights; a null response, or
        /// forceReload, asks the backend for them again.
        /// </summary>
        public abstract Task UpdateModelAsync(AssetPageModel model, CheckContentRightsResponse contentRights, bool forceReload);

        /// <summary>
        /// The asset of the page; dispose the item once done with the asset.
        /// </summary>
        protected RealmItem<AssetLiveData> GetCurrentAsset(AssetPageModel model)
        {
            return new RealmItem<AssetLiveData>(model.CurrentAsset);
        }
    }
}
