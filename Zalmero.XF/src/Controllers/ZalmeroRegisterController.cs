/*
 * Extends the base registration flow with a billing country and a postal code. On appearing it
 * loads the agreements, then the country list and a default country based on location. The user
 * can open a country picker, whose choice comes back through the "UpdateCountry" message and
 * replaces SelectedCountry. When the selected country shows a postal code, the register button
 * also needs a code of 2 to 10 characters. RegisterAsync sends the country and postal code as the
 * billing address. After registration completes, the price list modal opens and the pages are
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Ipott.Social.Abstractions.Infrastructure;
using Ipott.Social.Abstractions.Services;
using Zalmero.XF.Models;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Infrastructure;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Zalmero.XF.Controllers
{
    public class ZalmeroRegisterController : RegisterController, IAppearingAsync
    {
        private readonly ICountryService countryService;
        /// <summary>
        /// Kept after loading so the picker receives the same list. It stays null if loading fails
        /// or returns nothing.
        /// </summary>
        private IEnumerable<Country> countries;
        private ZalmeroCountryList selectedCountry;
        private string zipCode;

        public ZalmeroRegisterController(
            IAnalyticsService analyticsService,
            IAlertService alertService,
            AppSettings appSettings,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            INavigationService navigationService,
            ISettingsManager settingsManager,
            IStartActions startActions,
            IClearCacheService clearCacheService,
            IStartupPagesManager startupPagesManager,
            IStringsService stringsService,
            IUserAgreementService userAgreementService,
            IUserManager userManager,
            IAccountViewsService accountViewsService,
            ISocialConfigurationManager socialConfigurationManager,
            ICountryService countryService)
            : base(analyticsService, alertService, appSettings, configurationContainer, navigationService, settingsManager,
                startActions, clearCacheService, startupPagesManager, stringsService, userAgreementService, userManager,
                accountViewsService, socialConfigurationManager)
        {
            this.countryService = countryService;
            // Starts as a placeholder with only a name, so CountryCode is null and
            // IsPostalCodeVisible has its default value. UpdateRegisterButtonEnabledState reads
            // that flag without a null check, and every assignment in this class supplies a new
            // non-null entry.
            SelectedCountry = new ZalmeroCountryList
            {
                Name = this.stringsService.Format("sdk.selectCountry"),
            };
            
            MessagingCenter.Subscribe<ZalmeroCountryListController, ZalmeroCountryParameterModel>(this, "UpdateCountry", (_, model) =>
            {
                // Builds a new entry from the picker's choice, marked as selected. The button
                // state is then recomputed, since the postal-code requirement may have changed.
                SelectedCountry = new ZalmeroCountryList{ Name = model.CurrentCountry.Name, CountryCode = model.CurrentCountry.CountryCode, IsPostalCodeVisible= model.CurrentCountry.IsPostalCodeVisible, IsSelected = true };
                UpdateRegisterButtonEnabledState();
            });
        }
        
        public ZalmeroCountryList SelectedCountry
        {
            get => selectedCountry;
            set
            {
                if (Equals(selectedCountry, value))
                {
                    return;
                }

                selectedCountry = value;
                OnPropertyChanged(nameof(SelectedCountry));
            }
        }

        public string ZipCode
        {
            get => zipCode;
            set
            {
                if (string.Equals(zipCode, value, StringComparison.Ordinal))
                {
                    return;
                }

                zipCode = value;
                OnPropertyChanged(nameof(ZipCode));
            }
        }

        /// <summary>
        /// Each read creates a new AsyncCommand.
        /// </summary>
        public ICommand OpenSelectCountryAsyncCommand =>
            new AsyncCommand(OpenSelectCountryAsync);

        /// <summary>
        /// Opens the price list modal first, then closes all pages.
        /// </summary>
        protected override async void OnRegistrationCompleted(RegisterResponse userProfile)
        {
            await navigationService.NavigationModals.OpenModalAsync("PriceList", true, false);
            await navigationService.CloseAllPagesAsync();
        }

        public async Task OnAppearingAsync()
        {
            // Agreements load before the countries, one after the other.
            await DownloadAgreementsListAsync().ConfigureAwait(false);
            await InitializeCountrySelectionAsync().ConfigureAwait(false);
        }
        
        private async Task InitializeCountrySelectionAsync()
        {
            await InvokeSafetyAsyncCommand(async () =>
            {
                // If the list is null, the placeholder selection stays. If only the default
                // country is missing, the loaded list is still kept for the picker.
                countries = await countryService.RetrieveCountriesAsync().ConfigureAwait(false);
                if (countries is null)
                {
                    return;
                }

                var defaultCountry = await countryService.GetDefaultCountryByLocationAsync().ConfigureAwait(false);
                if (defaultCountry == null)
                {
                    return;
                }
                
                SelectedCountry = new ZalmeroCountryList
                {
                    Name = defaultCountry.CountryName,
                    CountryCode = defaultCountry.CountryCode,
                    IsPostalCodeVisible = defaultCountry.IsPostalCodeRequiredForTax,
                    IsSelected = true
                };
            }).ConfigureAwait(false);
        }
        
        private async Task OpenSelectCountryAsync()
        {
            // Android shows the country list as a popup, other platforms as a modal; both receive
            // the same list, or none before it has loaded, and the current selection.
            if (Device.RuntimePlatform == Device.Android)
            {
                await navigationService.NavigationPopups.OpenPopupAsync("CountryList", new ZalmeroCountryParameterModel
                {
                    Countries = countries?.ToList(),
                    CurrentCountry = SelectedCountry
                }).ConfigureAwait(false);
                return;
            }
            await navigationService.NavigationModals.OpenModalAsync("CountryList", new ZalmeroCountryParameterModel
            {
                Countries = countries?.ToList(),
                CurrentCountry = SelectedCountry
            }).ConfigureAwait(false);
        }
        
        protected override void Dispose(bool disposing)
        {
            MessagingCenter.Unsubscribe<ZalmeroCountryListController, ZalmeroCountryParameterModel>(this, "UpdateCountry");
            base.Dispose(disposing);
        }

        protected override async Task RegisterAsync()
        {
            // The wait happens before the try block, so the early return below must release the
            // semaphore itself.
            await registerSemaphore.WaitAsync();

            // A disabled button or an already logged-in user makes the call a no-op. Together with
            // the semaphore, this stops overlapping registrations from repeated taps.
            if (!Model.IsRegisterButtonEnabled || userManager.IsLoggedIn)
            {
                registerSemaphore.Release();
                return;
            }

            try
            {
                Model.IsIndicatorVisible = true;
                // Showing the indicator and then recomputing the state disables the register and
                // social buttons while the request runs.
                UpdateRegisterButtonEnabledState();

                var agreementsDictionary = new Dictionary<string, bool>();
                foreach (AgreementModel agreementModel in Model.AgreementsList)
                {
                    // Assigning through the indexer means a repeated definition codename keeps its
                    // last value instead of throwing.
                    agreementsDictionary[agreementModel.DefinitionCodename] = agreementModel.AgreementValue;
                }

                var isSuccess = await userManager.RegisterAsync(
                    Model.Email,
                    Model.Password,
                    agreementsDictionary,
                    null,
                    null,
                    new BillingAddress
                    {
                        CountryCode = SelectedCountry.CountryCode ?? string.Empty, 
                        PostalCode = ZipCode ?? string.Empty,
                    });

                if (isSuccess)
                {
                    // The cache is cleared before navigating. Credentials are cleared and the
                    // "LogIn" message is sent only after navigation finishes.
                    clearCacheService.ClearCacheBeforeResetNavigation();

                    if (configurationContainer.Configuration.IsLandingPageEnabled)
                    {
                        await startActions.ResetNavigationAsync();
                    }
                    else
                    {
                        await navigationService.GoBackAsync();
                    }

                    Model.Email = null;
                    Model.Password = null;

                    MessagingCenter.Send<IAuthHandler>(this, "LogIn");
                }
                else
                {
                    analyticsService.SendEvent("Error", "Appeared", "Register");
                    // On failure only the password is cleared; the email stays for another try.
                    Model.Password = string.Empty;
                }

                // Runs only when no exception was thrown; the finally block releases only the
                // semaphore.
                Model.IsIndicatorVisible = false;
                UpdateRegisterButtonEnabledState();
            }
            finally
            {
                registerSemaphore.Release();
            }
        }

        protected override void UpdateRegisterButtonEnabledState()
        {
            // A null agreements list gives false, while a list with no required agreements gives
            // true, because All is true on an empty sequence.
            var allRequiredChecked = Model.AgreementsList?
                                         .Where(x => x.DefinitionRule == AgreementRule.Required)
                                         .All(x => x.AgreementValue) == true;

            // Example: with the postal code shown, "1" fails (length 1), "00-950" passes (length
            // 6), and an 11-character code fails.
            if (SelectedCountry.IsPostalCodeVisible)
            {
                Model.IsRegisterButtonEnabled = !Model.IsIndicatorVisible
                                            && CheckIfEmailIsValid(Model.Email)
                                            && !string.IsNullOrWhiteSpace(Model.Password)
                                            && allRequiredChecked 
                                            && !string.IsNullOrEmpty(ZipCode) 
                                            && ZipCode.Length > 1
                                            && ZipCode.Length <= 10;
            }
            else
            {
                Model.IsRegisterButtonEnabled = !Model.IsIndicatorVisible
                                            && CheckIfEmailIsValid(Model.Email)
                                            && !string.IsNullOrWhiteSpace(Model.Password)
                                            && allRequiredChecked;
            }

            // The social login buttons depend only on the loading indicator, not on the form's
            // validity.
            Model.FacebookLoginModel.IsButtonEnabled = !Model.IsIndicatorVisible;
            Model.GoogleLoginModel.IsButtonEnabled = !Model.IsIndicatorVisible;
        }
    }
}
