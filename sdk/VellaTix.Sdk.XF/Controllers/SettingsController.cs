using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Models;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories;
using VellaTix.Sdk.XF.Constants;
using VellaTix.Sdk.XF.Infrastructure;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// The settings page: its rows, and the row with the user's products.
    /// </summary>
    public class SettingsController : BaseController<SettingsModel>, IAppearingAsync
    {
        protected readonly IAppDataContainer<VellaTixSdkAppData> vellaTixAppDataContainer;
        protected readonly IAnalyticsService analyticsService;
        protected readonly IPlaylistDtoRepository playlistDtoRepository;
        protected readonly IAlertService alertService;
        protected readonly IToastService toastService;
        protected readonly IInAppBillingService inAppBilling;
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;
        protected readonly ILifetimeScope scope;
        protected readonly INavigationService navigationService;
        protected readonly IUserManager userManager;
        protected readonly IDevicesService igoDevicesService;
        protected readonly ICmsApiService cmsApiService;
        protected readonly ILocalizationService localizationService;
        protected readonly IParentalControlManager parentalControlManager;
        protected readonly IPinDialogService pinDialogService;
        protected readonly IResponseHandler responseHandler;
        protected readonly ISettingsManager settingsManager;
        protected readonly IStringsService stringsService;
        protected readonly IUserAgreementService userAgreementService;
        protected readonly IUserTransactionsService userTransactionsService;
        protected readonly IWatchingLimitsManager watchingLimitsManager;
        protected readonly AppSettings appSettings;
        protected readonly IDeviceConfig deviceConfig;
        protected readonly ITilesDtoDb tilesDtoDb;
        protected readonly IInAppBillingService inAppBillingService;
        protected readonly IMasterDetailPageiOSService masterDetailPageiOsService;
        protected readonly IRatingService ratingService;
        protected readonly IServerTime serverTime;

        /// <summary>
        /// The rows of the page by name; Model.SettingsItems holds them in display order.
        /// </summary>
        protected readonly IDictionary<SettingsCellName, SettingsCellModel> settingsCells =
            new Dictionary<SettingsCellName, SettingsCellModel>();

        /// <summary>
        /// The page shown beside the settings list in the master-detail layout.
        /// </summary>
        protected BaseContentPage detailPage;

        /// <summary>
        /// Settings are a master-detail page on iOS tablets.
        /// </summary>
        protected readonly bool isMasterDetailSettingsPageEnabled =
            Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet;

        public SettingsController(IAppDataContainer<VellaTixSdkAppData> vellaTixAppDataContainer,
            IAnalyticsService analyticsService, IPlaylistDtoRepository playlistDtoRepository, IAlertService alertService,
            IToastService toastService, IInAppBillingService inAppBilling,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer, ILifetimeScope scope,
            INavigationService navigationService, IUserManager userManager, IDevicesService igoDevicesService,
            ICmsApiService cmsApiService, ILocalizationService localizationService,
            IParentalControlManager parentalControlManager, IPinDialogService pinDialogService,
            IResponseHandler responseHandler, ISettingsManager settingsManager, IStringsService stringsService,
            IUserAgreementService userAgreementService, IUserTransactionsService userTransactionsService,
            IWatchingLimitsManager watchingLimitsManager, AppSettings appSettings, IDeviceConfig deviceConfig,
            ITilesDtoDb tilesDtoDb, IInAppBillingService inAppBillingService,
            IMasterDetailPageiOSService masterDetailPageiOsService, IRatingService ratingService,
            IServerTime serverTime)
        {
            this.vellaTixAppDataContainer = vellaTixAppDataContainer;
            this.analyticsService = analyticsService;
            this.playlistDtoRepository = playlistDtoRepository;
            this.alertService = alertService;
            this.toastService = toastService;
            this.inAppBilling = inAppBilling;
            this.configurationContainer = configurationContainer;
            this.scope = scope;
            this.navigationService = navigationService;
            this.userManager = userManager;
            this.igoDevicesService = igoDevicesService;
            this.cmsApiService = cmsApiService;
            this.localizationService = localizationService;
            this.parentalControlManager = parentalControlManager;
            this.pinDialogService = pinDialogService;
            this.responseHandler = responseHandler;
            this.settingsManager = settingsManager;
            this.stringsService = stringsService;
            this.userAgreementService = userAgreementService;
            this.userTransactionsService = userTransactionsService;
            this.watchingLimitsManager = watchingLimitsManager;
            this.appSettings = appSettings;
            this.deviceConfig = deviceConfig;
            this.tilesDtoDb = tilesDtoDb;
            this.inAppBillingService = inAppBillingService;
            this.masterDetailPageiOsService = masterDetailPageiOsService;
            this.ratingService = ratingService;
            this.serverTime = serverTime;

            SetCommands();
        }

        public virtual async Task OnAppearingAsync()
        {
            StartDataLoad(true);
            FillSettingsCells();
            await FillUserProductsAsync();
            FinishDataLoad();
        }

        /// <summary>
        /// Rebuilds the rows of the page.
        /// </summary>
        protected virtual void FillSettingsCells()
        {
            settingsCells.Clear();
            Model.SettingsItems.Clear();
        }

        /// <summary>
        /// Puts the row of the user's products after the packages section.
        /// </summary>
        private async Task FillUserProductsAsync()
        {
            var products = (await userTransactionsService.GetUserProductsAsync())?
                .Select(p => new ProductModel
                {
                    PackageName = p.ProductName,
                    ShortDescription = p.ProductDescription,
                    ProductCodename = p.ProductCodename,
                    ProductType = p.ProductType,
                    ProductRenewable = p.ProductRenewable
                }).ToList() ?? new List<ProductModel>();

            var cell = new UserProductsCellModel(SettingsCellName.DroidProductsSection);
            UpdateUserProducts(cell, products);
            settingsCells[SettingsCellName.DroidProductsSection] = cell;

            var packagesSectionIndex = GetCellIndexForPackagesSection();
            if (packagesSectionIndex == null)
            {
                Model.SettingsItems.Add(cell);
            }
            else
            {
                Model.SettingsItems.Insert(packagesSectionIndex.Value + 1, cell);
            }
        }

        protected virtual void UpdateUserProducts(UserProductsCellModel cell, List<ProductModel> packages)
        {
            cell.UserProducts = new ThreadSafeObservableCollection<UserProductOnSettingsModel>(
                packages.Select(p => new UserProductOnSettingsModel
                {
                    Name = p.PackageName,
                    ProductModel = p,
                    ShortDescription = p.ShortDescription,
                    Command = GetCommandForProduct(p)
                }));
        }

        protected virtual Command GetCommandForProduct(ProductModel package)
        {
            return new Command(async () =>
                await navigationService.NavigationPages.NavigateToAsync(PageKeys.ProductDetails, package));
        }

        protected virtual int? GetCellIndexForPackagesSection()
        {
            return GetCellIndex(SettingsCellName.PackagesSection);
        }

        /// <summary>
        /// The position of the named row in the list, or null when it is not shown.
        /// </summary>
        protected int? GetCellIndex(SettingsCellName settingsCellName)
        {
            for (var i = 0; i < Model.SettingsItems.Count; i++)
            {
                if (Model.SettingsItems[i].SettingsCellName == settingsCellName)
                {
                    return i;
                }
            }

            return null;
        }

        protected virtual void SetDetailPage(BaseContentPage detailPage)
        {
            this.detailPage = detailPage;
        }

        protected virtual async Task OpenAgreementsListPageActionAsync()
        {
            await navigationService.NavigationModals.OpenModalAsync(PageKeys.Agreements, true);
        }

        /// <summary>
        /// Asks for the parental PIN and runs the action once it is confirmed.
        /// </summary>
        protected Task ShowConfirmYourPinAlertAsync(Func<Task> onPinConfirmed)
        {
            // The PIN dialog and its check belong to the parental control, which a later issue
            // writes.
            throw new NotImplementedException();
        }
    }
}
