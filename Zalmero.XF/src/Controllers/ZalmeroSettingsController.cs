/*
 * Extends the SDK settings screen with membership and postal data rows and a filtered list of user
 * products. FillSettingsCells lets the base build its cells, then adds a membership header and a
 * Wellalix status row below the packages section, and a change-postal-data row after the packages
 * subscription row. OnAppearingAsync later fills the Wellalix row from CMS content and from the
 * user's Wellalix state. SetCommands creates the commands those rows hold, and product rows open
 * ProductDetails as already purchased. On the master-detail layout, detail pages replace one
 * another through SetDetailPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zalmero.Portable.Data;
using Zalmero.XF.Models;
using Zalmero.XF.Pages;
using Zalmero.XF.Tiles.Models;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Infrastructure;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Models;
using VellaTix.Sdk.Portable.Repositories;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Infrastructure;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using ICommand = System.Windows.Input.ICommand;

namespace Zalmero.XF.Controllers
{
    public class ZalmeroSettingsController : SettingsController
    {
        #region Constants

        /// <summary>
        /// CMS page codename whose content supplies the Wellalix row's friendly name, text and
        /// title.
        /// </summary>
        private const string WellalixCmsCodename = "become-wellalix-member";

        #endregion Constants

        /// <summary>
        /// Set by SetupMembershipSetting; OnAppearingAsync only updates it when it is a
        /// WellalixSettingsCellModel.
        /// </summary>
        private SettingsCellModel wellalixCellModel;

        public ZalmeroSettingsController(IAppDataContainer<VellaTixSdkAppData> vellaTixAppDataContainer, IAnalyticsService analyticsService, IPlaylistDtoRepository playlistDtoRepository, IAlertService alertService,
            IToastService toastService, IInAppBillingService inAppBilling, IConfigurationContainer<IgoSdkConfiguration> configurationContainer, Autofac.ILifetimeScope scope, INavigationService navigationService,
            IUserManager userManager, IDevicesService igoDevicesService, ICmsApiService cmsApiService, ILocalizationService localizationService, IParentalControlManager parentalControlManager,
            IPinDialogService pinDialogService, IResponseHandler responseHandler, ISettingsManager settingsManager, IStringsService stringsService, IUserAgreementService userAgreementService,
            IUserTransactionsService userTransactionsService, IWatchingLimitsManager watchingLimitsManager, AppSettings appSettings, IDeviceConfig deviceConfig, ITilesDtoDb tilesDtoDb,
            IInAppBillingService inAppBillingService, IMasterDetailPageiOSService masterDetailPageiOsService, IRatingService ratingService, IServerTime serverTime)
            : base(vellaTixAppDataContainer, analyticsService, playlistDtoRepository, alertService, toastService, inAppBilling, configurationContainer, scope, navigationService,
                userManager, igoDevicesService, cmsApiService, localizationService, parentalControlManager, pinDialogService, responseHandler, settingsManager, stringsService, userAgreementService,
                userTransactionsService, watchingLimitsManager, appSettings, deviceConfig, tilesDtoDb, inAppBillingService, masterDetailPageiOsService, ratingService, serverTime)
        {
        }

        /// <summary>
        /// Null when the configuration is not a ZalmeroConfiguration; callers use null-conditional
        /// access.
        /// </summary>
        private ZalmeroConfiguration ZalmeroConfiguration => configurationContainer.Configuration as ZalmeroConfiguration;

        #region Commands

        private ICommand becomeMemberCommand;

        public ICommand BecomeMemberCommand
        {
            get => becomeMemberCommand;
            private set
            {
                // Assigning the same command instance again raises no PropertyChanged; only a
                // different value notifies bindings.
                if (Equals(becomeMemberCommand, value))
                {
                    return;
                }

                becomeMemberCommand = value;
                OnPropertyChanged(nameof(BecomeMemberCommand));
            }
        }

        private ICommand openChangePostalDataPageCommand;

        public ICommand OpenChangePostalDataPageCommand
        {
            get => openChangePostalDataPageCommand;
            private set
            {
                if (Equals(openChangePostalDataPageCommand, value))
                {
                    return;
                }

                openChangePostalDataPageCommand = value;
                OnPropertyChanged(nameof(OpenChangePostalDataPageCommand));
            }
        }
        #endregion

        #region Overrides

        public override async Task OnAppearingAsync()
        {
            await base.OnAppearingAsync();
            // Runs after the base appearing logic, so the cells built in FillSettingsCells already
            // exist when wellalixCellModel is read.
            ApiResponseWrapper<GetPageContentResult> getCmsContentResult = await cmsApiService.GetContentAsync(
                new GetContentArgs
                {
                    PageContentCodename = WellalixCmsCodename
                });

            // Counts as a member only when the profile has a Wellalix record that is both active
            // and confirmed. A missing record, or an active but unconfirmed one, gives false, so
            // the become-member section is shown.
            var isMember = userManager.UserProfile.Wellalix is {IsActive: true, WellalixIsConfirmed: true};

            // When the CMS call returns no content, the row keeps its earlier texts and section
            // visibility; the status line set in SetupMembershipSetting is not touched here.
            if (wellalixCellModel is WellalixSettingsCellModel wellalixCell)
            {
                if (getCmsContentResult?.ApiResponse?.Content != null)
                {
                    wellalixCell.FriendlyName = getCmsContentResult.ApiResponse.Content.FriendlyName;
                    wellalixCell.Text = getCmsContentResult.ApiResponse.Content.Text;
                    wellalixCell.Title = getCmsContentResult.ApiResponse.Content.Title;
                    wellalixCell.IsBecomeWellalixMemberSectionVisible = !isMember;
                }
            }
        }

        protected override void SetCommands()
        {
            base.SetCommands();

            // Opens the external join-and-renew address only when the configuration is a
            // ZalmeroConfiguration with that URL set; otherwise the command does nothing.
            BecomeMemberCommand = new Command(async () =>
            {
                if (!string.IsNullOrEmpty(ZalmeroConfiguration?.ZalmeroCustomUrlsConfig?.JoinAndRenewWellalixUrl))
                {
                    await Launcher.OpenAsync(new Uri(ZalmeroConfiguration.ZalmeroCustomUrlsConfig.JoinAndRenewWellalixUrl));
                }
            });

            OpenChangePostalDataPageCommand = new Command(async () =>
            {
                await navigationService.NavigationPages.NavigateToAsync("PostalData", "Settings").ConfigureAwait(false);
            });
        }

        /// <summary>
        /// Product rows on the settings screen open ProductDetails marked as purchased with the buy
        /// button hidden, and pass only the product codename, without a price tile.
        /// </summary>
        protected override Command GetCommandForProduct(ProductModel package)
        {
            return new Command(async () =>
            {
                var model = new ZalmeroProductDetailsParameterModel
                {
                    IsPurchased = true,
                    IsBuyButtonVisible = false,
                    ProductCodename = package.ProductCodename
                };
                await navigationService.NavigationPages.NavigateToAsync("ProductDetails", model).ConfigureAwait(false);
            });
        }

        protected override void FillSettingsCells()
        {
            base.FillSettingsCells();
            // Order matters: the membership rows are placed relative to the packages section cell
            // and the postal data row relative to the packages subscription row, so both steps
            // need the cells they are placed against already in the list.
            SetupMembershipSetting();
            SetupChangePostalDataSetting();
        }

        private void SetupMembershipSetting()
        {
            // The membership header cell is rebuilt on every fill, stored in settingsCells under
            // its name, and then read back for insertion.
            settingsCells[SettingsCellName.Membership] = new SettingsCellModel(SettingsCellName.Membership)
            {
                FirstLineText = stringsService.Format("sdk.membershipHeader")
            };

            var membershipCell = settingsCells[SettingsCellName.Membership];

            var wellalix = userManager.UserProfile.Wellalix;
            // The status line comes from two flags: active and confirmed shows activeLabel, active
            // but unconfirmed shows the pending label, and inactive or missing Wellalix data shows
            // the not-a-member label. The row takes whatever BecomeMemberCommand holds at this
            // moment, so it only gets a working command if SetCommands ran before this fill.
            wellalixCellModel = settingsCells[SettingsCellName.Wellalix] = new WellalixSettingsCellModel(SettingsCellName.Wellalix)
            {
                FirstLineText = stringsService.Format("sdk.membershipStatus"),
                SecondLineText = wellalix?.IsActive == true
                    ? wellalix.WellalixIsConfirmed
                        ? stringsService.Format("sdk.activeLabel")
                        : stringsService.Format("sdk.activePDGAmemberPendingShort")
                    : stringsService.Format("sdk.notAmemberStatus"),
                Command = BecomeMemberCommand
            };

            // Without a packages section the cells go at the end of the list: with 5 items the
            // index is 4 and inserts land at 5 and 6.
            var packagesSectionIndex = GetCellIndex(SettingsCellName.PackagesSection) ?? Model.SettingsItems.Count - 1;
            var membershipCellIndex = GetCellIndex(SettingsCellName.Wellalix);
            // Inserts only when the Wellalix cell is not yet in the list, which keeps repeated fills
            // from adding duplicate rows.
            if (membershipCellIndex == null)
            {
                Model.SettingsItems.Insert(packagesSectionIndex + 1, membershipCell);
                Model.SettingsItems.Insert(packagesSectionIndex + 2, wellalixCellModel);
            }
        }

        protected override void UpdateUserProducts(UserProductsCellModel cell, List<ProductModel> packages)
        {
            // Only renewable subscription products become rows. For example, a list with a
            // renewable subscription, a non-renewable subscription and a non-subscription product
            // yields one row. Each row's command comes from GetCommandForProduct.
            cell.UserProducts = new ThreadSafeObservableCollection<UserProductOnSettingsModel>(
                packages.Where(x => x.ProductType == ProductType.SubscriptionProduct && x.ProductRenewable).Select(p => new UserProductOnSettingsModel()
                {
                    Name = p.PackageName,
                    ProductModel = p,
                    ShortDescription = p.ShortDescription,
                    Command = GetCommandForProduct(p)
                }));
        }

        private void SetupChangePostalDataSetting()
        {
            // Посматриваем последний элемент в секции packages
            var lastPackagesItemIndex = Model.SettingsItems.IndexOf(Model.SettingsItems.FirstOrDefault(i => i.SettingsCellName == SettingsCellName.WatchingPackagesSubscription));
            settingsCells[SettingsCellName.ChangePostalData] = new SettingsCellModel(SettingsCellName.ChangePostalData)
            {
                FirstLineText = stringsService.Format("sdk.changePostalData"),
                Command = OpenChangePostalDataPageCommand
            };
            var changePostalDataCell = settingsCells[SettingsCellName.ChangePostalData];
            // Placed right after the WatchingPackagesSubscription row. If no such row is found,
            // FirstOrDefault gives null, IndexOf returns -1 when the list holds no null item, and
            // the row goes to index 0.
            Model.SettingsItems.Insert(lastPackagesItemIndex + 1, changePostalDataCell);
        }

        protected override void SetDetailPage(BaseContentPage detailPage)
        {
            // Returns without changes when either the new page or the master-detail settings page
            // is missing, so the current detail page is kept and is not disposed.
            var masterDetailPage = navigationService.GetPage<SettingsMasterDetailIosPage>();
            if (detailPage == null || masterDetailPage == null)
            {
                return;
            }

            // The previous detail page is disposed before the field takes the new one. The Detail
            // swap is posted to the main thread because Xamarin.Forms page properties must be
            // changed on the UI thread.
            this.detailPage?.Dispose();
            this.detailPage = detailPage;

            if (masterDetailPage != null)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    masterDetailPage.Detail = this.detailPage;
                });
            }            
        }

        protected override async Task OpenAgreementsListPageActionAsync()
        {
            // Uses isMasterDetailSettingsPageEnabled to choose between showing the agreements page
            // in the master-detail detail area and opening it as a modal.
            async Task OpenAgreementsAction()
            {
                if (isMasterDetailSettingsPageEnabled)
                {
                    SetDetailPage(new AgreementsIosPage(true));
                }
                else
                {
                    await navigationService.NavigationModals.OpenModalAsync("Agreements", true).ConfigureAwait(false);
                }
            }

            // With ShowPinForAgreements on, the action is handed to ShowConfirmYourPinAlertAsync
            // instead of being run here.
            if (deviceConfig.ShowPinForAgreements)
            {
                await ShowConfirmYourPinAlertAsync(OpenAgreementsAction).ConfigureAwait(false);
            }
            else
            {
                await OpenAgreementsAction().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The packages section is positioned relative to the Wellalix cell instead of the base
        /// default.
        /// </summary>
        protected override int? GetCellIndexForPackagesSection()
        {
            return GetCellIndex(SettingsCellName.Wellalix);
        }

        #endregion
    }
}
