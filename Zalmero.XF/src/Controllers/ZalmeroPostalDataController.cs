/*
 * Collects a billing country and postal code for the signed-in user and saves them through the
 * user manager. On appearing, it loads the country list once, refreshes the user profile and
 * preselects a country. That country comes from the existing billing address or, when there is
 * none, from the location default. The picker opens as a popup on Android or a modal elsewhere,
 * and its choice returns through the "UpdateCountry" message subscribed in the constructor. After
 * saving, the parent given to SetParameter decides what follows: a navigation reset for "Login", a
 * page pop for "Settings", and nothing for any other value.
 */
using Zalmero.XF.Models;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Services;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using System;
using System.Collections.Generic;

namespace Zalmero.XF.Controllers
{
    public class ZalmeroPostalDataController : BaseController
    {
        private readonly IStartActions startActions;
        private readonly INavigationService navigationService;
        private readonly IStringsService stringsService;
        private readonly IToastService toastService;
        private readonly IClearCacheService clearCacheService;
        private readonly IUserManager userManager;
        private readonly ICountryService countryService;

        /// <summary>
        /// parent is the caller name set through SetParameter. countries is filled once by
        /// OnAppearingAsync and reused by later appearances and by the picker.
        /// </summary>
        private string parent;
        private IEnumerable<Country> countries;

        private ZalmeroCountryList selectedCountry;

        public ZalmeroCountryList SelectedCountry 
        { 
            get => selectedCountry; 
            private set
            {
                if (Equals(selectedCountry, value)) return;
                selectedCountry = value;
                OnPropertyChanged(nameof(SelectedCountry));
            }
        }

        private string zipCode;

        public string ZipCode
        {
            get => zipCode;
            set
            {
                if (string.Equals(zipCode, value, StringComparison.Ordinal)) return;
                zipCode = value;
                OnPropertyChanged(nameof(ZipCode));
            }
        }

        private bool isBusy;

        public bool IsBusy
        {
            get => isBusy;
            set
            {
                if (isBusy == value) return;
                isBusy = value;
                // Change notifications for both command properties make bindings read them again
                // and get new AsyncCommand instances whose canExecute sees the updated IsBusy.
                OnPropertyChanged(nameof(SavePostalDataAsyncCommand));
                OnPropertyChanged(nameof(OpenSelectCountryAsyncCommand));
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        /// <summary>
        /// Each read creates a new command, and canExecute disables saving and country selection
        /// while busy.
        /// </summary>
        public ICommand SavePostalDataAsyncCommand => new AsyncCommand(SavePostalDataAsync, _ => !IsBusy);
        public ICommand OpenSelectCountryAsyncCommand => new AsyncCommand(OpenSelectCountryAsync, _ => !IsBusy);
        public ICommand ZipCodeTextChangedAsyncCommand => new AsyncCommand<object>(ZipCodeTextChangedAsync);

        public ZalmeroPostalDataController(IStartActions startActions, INavigationService navigationService, 
            IStringsService stringsService, IToastService toastService, IClearCacheService clearCacheService,
            IUserManager userManager, ICountryService countryService)
        {
            this.startActions = startActions;
            this.navigationService = navigationService;
            this.stringsService = stringsService;
            this.toastService = toastService;
            this.clearCacheService = clearCacheService;
            this.userManager = userManager;
            this.countryService = countryService;
            // Until a country is chosen, the selection is a placeholder that carries only the
            // localized "sdk.selectCountry" text and no country code.
            SelectedCountry = new ZalmeroCountryList()
            {
                Name = this.stringsService.Format("sdk.selectCountry")
            };

            // The picker's result is copied into a new object marked as selected rather than kept
            // by reference.
            MessagingCenter.Subscribe<ZalmeroCountryListController, ZalmeroCountryParameterModel>(this, "UpdateCountry", (_, model) =>
            {
                SelectedCountry = new ZalmeroCountryList()
                {
                    Name = model.CurrentCountry.Name,
                    CountryCode = model.CurrentCountry.CountryCode,
                    IsPostalCodeVisible = model.CurrentCountry.IsPostalCodeVisible,
                    IsSelected = true,
                };
            });
        }

        private async Task OpenSelectCountryAsync()
        {
            // IsBusy stays true while the picker opens and is cleared once the open call
            // completes.
            IsBusy = true;
            if (Device.RuntimePlatform == Device.Android)
            {
                await navigationService.NavigationPopups
                    .OpenPopupAsync("CountryList", new ZalmeroCountryParameterModel()
                    {
                        Countries = countries?.ToList(),
                        CurrentCountry = SelectedCountry,
                    })
                    .ConfigureAwait(false);
            }
            else
            {
                await navigationService.NavigationModals
                    .OpenModalAsync("CountryList", new ZalmeroCountryParameterModel()
                    {
                        Countries = countries?.ToList(),
                        CurrentCountry = SelectedCountry
                    })
                    .ConfigureAwait(false);
            }
            IsBusy = false;
        }

        private async Task SavePostalDataAsync()
        {
            await InvokeSafetyAsyncCommand(async () =>
            {
                // If no country was ever chosen, the placeholder's null CountryCode is sent along
                // with whatever ZipCode holds.
                await userManager.UpdateUserDataAsync(new BillingAddress()
                {
                    CountryCode = SelectedCountry.CountryCode,
                    PostalCode = ZipCode
                });
                switch (parent)
                {
                    // The "Login" case repeats the login controller's success steps: toast, cache
                    // clear and navigation reset.
                    case "Login":
                        toastService.ShowToast(stringsService.Format("sdk.loginSuccessToast"));
                        clearCacheService.ClearCacheBeforeResetNavigation();
                        await startActions.ResetNavigationAsync();
                        break;
                    case "Settings":
                        await navigationService.CurrentPage.Navigation.PopAsync().ConfigureAwait(false);
                        break;
                }
            }).ConfigureAwait(false);
        }

        private async Task ZipCodeTextChangedAsync(object obj)
        {
            await InvokeSafetyAsyncCommand(async () =>
            {
                
            }).ConfigureAwait(false);
        }

        public void SetParameter(string parent)
        {
            this.parent = parent;
        }

        public async Task OnAppearingAsync()
        {
            IsBusy = true;
            // When the page is reached from login, navigation is reset before anything else loads.
            if (parent == "Login")
            {
                await startActions.ResetNavigationAsync();
            }

            // The country list is fetched only on the first appearance.
            if (countries == null)
            {
                countries = await countryService.RetrieveCountriesAsync().ConfigureAwait(false);
            }
            
            await userManager.GetUserProfileAsync().ConfigureAwait(false);
            await RefreshSelectedCountryAsync().ConfigureAwait(false);
            IsBusy = false;
        }

        private async Task RefreshSelectedCountryAsync()
        {
            await userManager.GetUserProfileAsync().ConfigureAwait(false);
            var currentCountryCode = userManager.UserProfile.BillingAddress?.CountryCode;
            // A stored billing country code is looked up in the cached list by exact code, and
            // with no stored code the location default is used. For example, a stored "DE" selects
            // the entry whose code is "DE", while a code absent from the list leaves
            // defaultCountry null.
            var defaultCountry = string.IsNullOrEmpty(currentCountryCode)
                ? await countryService.GetDefaultCountryByLocationAsync().ConfigureAwait(false)
                : countries.FirstOrDefault(c => c.CountryCode.Equals(currentCountryCode));

            // When no country is found, the row falls back to the placeholder text with a null
            // code and the postal code field hidden.
            SelectedCountry = new ZalmeroCountryList()
            {
                Name = defaultCountry?.CountryName ?? stringsService.Format("sdk.selectCountry"),
                CountryCode = defaultCountry?.CountryCode,
                IsPostalCodeVisible = defaultCountry?.IsPostalCodeRequiredForTax ?? false,
                IsSelected = true
            };

            // The zip field is overwritten from the profile on every refresh, so an unsaved edit
            // is replaced when the page appears again.
            ZipCode = userManager.UserProfile.BillingAddress?.PostalCode;
        }

        protected override void Dispose(bool disposing)
        {
            // The subscription is removed whether or not disposing is true.
            MessagingCenter.Unsubscribe<ZalmeroCountryListController, ZalmeroCountryParameterModel>(this, "UpdateCountry");

            base.Dispose(disposing);
        }
    }
}
