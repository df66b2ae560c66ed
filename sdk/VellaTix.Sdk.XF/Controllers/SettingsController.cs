/*
 * Forms an abstract base for the settings page. Each appearance rebuilds the rows.
 * FillSettingsCells clears both row stores and adds the account and subscription rows for
 * everyone. Logged-in users also get password, PIN, agreements, TV login, account deletion and
 * sign-out rows. FillUserProductsAsync then places the user's products row after the position
 * chosen by GetCellIndexForPackagesSection. AddCell keeps settingsCells, keyed by row name, in
 * step with Model.SettingsItems in display order. Signing out re-runs the appearance flow so the
 * guest rows show. ShowConfirmYourPinAlertAsync puts an action behind a parental PIN check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Models;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories;
using VellaTix.Sdk.Portable.Services.Implementations;
using VellaTix.Sdk.XF.Infrastructure;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Forms;
using VellaTix.Sdk.XF.Helpers;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// The settings page: its rows, and the row with the user's products.
    /// </summary>
    public abstract class SettingsController : BaseController<SettingsModel>, IAppearingAsync
    {
        protected readonly IAlertService alertService;
        protected readonly IToastService toastService;
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;
        protected readonly INavigationService navigationService;
        protected readonly IUserManager userManager;
        protected readonly ICmsApiService cmsApiService;
        protected readonly IParentalControlManager parentalControlManager;
        protected readonly IStringsService stringsService;
        protected readonly IUserTransactionsService userTransactionsService;
        protected readonly IDeviceConfig deviceConfig;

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
        /// This is read once, when the controller is created.
        /// </summary>
        protected readonly bool isMasterDetailSettingsPageEnabled = DeviceIdiomHelper.IsIosTablet;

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
            this.alertService = alertService;
            this.toastService = toastService;
            this.configurationContainer = configurationContainer;
            this.navigationService = navigationService;
            this.userManager = userManager;
            this.cmsApiService = cmsApiService;
            this.parentalControlManager = parentalControlManager;
            this.stringsService = stringsService;
            this.userTransactionsService = userTransactionsService;
            this.deviceConfig = deviceConfig;

            SetCommands();
        }

        /// <summary>
        /// There is no loaded guard. Every appearance rebuilds all rows and fetches the user's
        /// products again.
        /// </summary>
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
            // Both stores are cleared first; otherwise each rebuild would append a second copy of
            // every row to the list.
            settingsCells.Clear();
            Model.SettingsItems.Clear();
            // A guest's account row says "log in" and opens the login page. A logged-in user's row
            // shows the e-mail and has no command.
            AddCell(new SettingsCellModel(SettingsCellName.Account)
            {
                FirstLineText = stringsService.Format("sdk.account"),
                SecondLineText = userManager.IsLoggedIn ? userManager.UserProfile.Email : stringsService.Format("sdk.logIn"),
                Command = userManager.IsLoggedIn
                    ? null
                    : new Command(async () => await navigationService.NavigationPages.NavigateToAsync("Login"))
            });
            AddCell(new SettingsCellModel(SettingsCellName.SubscriptionManagement)
            {
                FirstLineText = stringsService.Format("sdk.subscriptionManagement"),
                Command = new Command(async () => await navigationService.NavigationPages.NavigateToAsync("PriceList", false))
            });
            // A guest stops here with two rows; the products row is still added afterwards.
            if (!userManager.IsLoggedIn)
            {
                return;
            }

            AddCell(PageCell(SettingsCellName.ChangePassword, "sdk.passwordSection", "PasswordChange"));
            AddCell(PageCell(SettingsCellName.ChangePin, "sdk.pinChangePageTitle", "PinChange"));
            AddCell(new SettingsCellModel(SettingsCellName.Agreements)
            {
                FirstLineText = stringsService.Format("sdk.agreements"),
                Command = new Command(async () => await OpenAgreementsListPageActionAsync())
            });
            AddCell(PageCell(SettingsCellName.Activation, "sdk.loginOnTV", "AtvLoginCode"));
            AddCell(PageCell(SettingsCellName.DeleteAccount, "sdk.deleteUserAccount", "DeleteAccount"));
            AddCell(new SettingsCellModel(SettingsCellName.SignOut)
            {
                FirstLineText = stringsService.Format("sdk.logOut"),
                SecondLineText = userManager.UserProfile.Email,
                Command = new Command(async () => await SignOutAsync())
            });
        }

        /// <summary>
        /// Builds a row that only opens the page with the given key, labelled with the given string
        /// key.
        /// </summary>
        private SettingsCellModel PageCell(SettingsCellName settingsCellName, string textKey, string pageKey)
        {
            return new SettingsCellModel(settingsCellName)
            {
                FirstLineText = stringsService.Format(textKey),
                Command = new Command(async () => await navigationService.NavigationPages.NavigateToAsync(pageKey))
            };
        }

        /// <summary>
        /// Logs the user out on the server and in the app, and shows a guest's rows.
        /// </summary>
        private async Task SignOutAsync()
        {
            // Re-running OnAppearingAsync rebuilds the rows. With the user logged out, that leaves
            // the guest rows.
            await userManager.LogoutAsync();
            await OnAppearingAsync();
        }

        /// <summary>
        /// Puts the row last in the list.
        /// </summary>
        protected void AddCell(SettingsCellModel cell)
        {
            // The indexer replaces an entry with the same name instead of throwing as
            // Dictionary.Add would.
            settingsCells[cell.SettingsCellName] = cell;
            Model.SettingsItems.Add(cell);
        }

        /// <summary>
        /// Puts the row of the user's products after the row that GetCellIndexForPackagesSection
        /// names.
        /// </summary>
        private async Task FillUserProductsAsync()
        {
            // A null product list becomes an empty list, so the products row is still built and
            // placed.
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
            // The row goes into the dictionary here rather than through AddCell, which would
            // always append it to the end of the list.
            settingsCells[SettingsCellName.DroidProductsSection] = cell;

            // For example, index 1 (the subscription row of a guest) inserts the products row at
            // position 2, right after it. Insert needs Value + 1 to be at most Count, so the index
            // must point at an existing row.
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

        /// <summary>
        /// Fills the row with the products that the app lists, each opened by its command.
        /// </summary>
        protected abstract void UpdateUserProducts(UserProductsCellModel cell, List<ProductModel> packages);

        protected abstract Command GetCommandForProduct(ProductModel package);

        /// <summary>
        /// The position of the row that the products row follows, or null to put it last.
        /// </summary>
        protected abstract int? GetCellIndexForPackagesSection();

        /// <summary>
        /// The position of the named row in the list, or null when it is not shown.
        /// </summary>
        protected int? GetCellIndex(SettingsCellName settingsCellName)
        {
            // This is a linear scan that returns the first row with that name.
            for (var i = 0; i < Model.SettingsItems.Count; i++)
            {
                if (Model.SettingsItems[i].SettingsCellName == settingsCellName)
                {
                    return i;
                }
            }

            return null;
        }

        /// <summary>
        /// Shows the page beside the settings list and keeps it in detailPage.
        /// </summary>
        protected abstract void SetDetailPage(BaseContentPage detailPage);

        /// <summary>
        /// Opens the user's agreements; the app decides where they show.
        /// </summary>
        protected abstract Task OpenAgreementsListPageActionAsync();

        /// <summary>
        /// Asks for the parental PIN and runs the action once it is confirmed.
        /// </summary>
        protected async Task ShowConfirmYourPinAlertAsync(Func<Task> onPinConfirmed)
        {
            var pin = await alertService.DisplayPromptAsync(stringsService.Format("sdk.confirmYourPin"),
                stringsService.Format("sdk.enterParentalPin"), stringsService.Format("sdk.ok"),
                stringsService.Format("sdk.cancel")).ConfigureAwait(false);
            // A null answer ends the method with no check. An empty string is still sent to
            // CheckPinAsync.
            if (pin == null)
            {
                return;
            }

            try
            {
                // Only BackendException is caught and shown as a toast, and the action is not run.
                // Other exceptions leave the method.
                await parentalControlManager.CheckPinAsync(pin).ConfigureAwait(false);
            }
            catch (BackendException exception)
            {
                toastService.ShowToast(exception.Message);
                return;
            }

            // Continuations after ConfigureAwait(false) are not tied to the caller's context, so
            // onPinConfirmed may start off the UI thread.
            await onPinConfirmed().ConfigureAwait(false);
        }
    }
}
