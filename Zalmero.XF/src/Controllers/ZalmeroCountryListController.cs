/*
 * Backs a country picker that is shown as a popup on Android and as a modal elsewhere.
 * SetParameter may supply the country list and the current choice. OnAppearingAsync falls back to
 * the country service when the list is missing, and to the location default when no country is
 * selected. It builds ZalmeroCountryList rows and marks the selected one by name. Tapping a row
 * moves the selection. Save broadcasts the selection as an "UpdateCountry" message before closing,
 * while Cancel closes without sending anything.
 */
using Zalmero.XF.Models;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Extensions;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Localization;
using VellaTix.Sdk.XF.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Zalmero.XF.Controllers
{
    public class ZalmeroCountryListController : BaseController
    {
        private readonly INavigationService navigationService;
        private readonly ICountryService countryService;

        /// <summary>
        /// IsBusy starts true. OnAppearingAsync sets it again, and its completion callback clears
        /// it.
        /// </summary>
        private bool isBusy = true;
        public bool IsBusy
        {
            get => isBusy;
            set 
            {
                if (isBusy != value)
                {
                    isBusy = value;
                    OnPropertyChanged(nameof(IsBusy));
                }
            }
        }

        private ObservableCollection<ZalmeroCountryList> countries = new ObservableCollection<ZalmeroCountryList>();
        public ObservableCollection<ZalmeroCountryList> Countries 
        {
            get => countries;
            set
            {
                if (Equals(countries, value)) return;
                countries = value;
                OnPropertyChanged(nameof(Countries));
            }
        }

        /// <summary>
        /// Each getter creates a new AsyncCommand on every read, so a binding gets a fresh command
        /// object whenever it queries the property.
        /// </summary>
        public ICommand CancelButtonAsyncCommand => new AsyncCommand(CancelButtonAsync);
        public ICommand SaveButtonAsyncCommand => new AsyncCommand(SaveButtonAsync);
        public ICommand CountryTappedAsyncCommand => new AsyncCommand<object>(CountryTappedAsync);

        /// <summary>
        /// retrievedCountries holds the raw list from the parameter or the service. selectedCountry
        /// is the chosen row, kept in step with the IsSelected flags.
        /// </summary>
        private IEnumerable<Country> retrievedCountries;
        private ZalmeroCountryList selectedCountry;

        public ZalmeroCountryListController(INavigationService navigationService, ICountryService countryService)
        {
            this.navigationService = navigationService;
            this.countryService = countryService;
        }

        public void SetParameter(ZalmeroCountryParameterModel model)
        {
            retrievedCountries = model.Countries;
            selectedCountry = model.CurrentCountry;
        }

        private async Task SaveButtonAsync()
            => await InvokeSafetyAsyncCommand(async () =>
            {
                // The message carries only the selected country. ZalmeroPostalDataController
                // subscribes to "UpdateCountry" from this sender type and copies the country into
                // its own SelectedCountry. The country sent is null if the last tapped row had no
                // name match.
                MessagingCenter.Send(this, "UpdateCountry",
                    new ZalmeroCountryParameterModel() { CurrentCountry = selectedCountry });
                await CloseCurrentPageAsync().ConfigureAwait(false);
            }).ConfigureAwait(false);

        private async Task CancelButtonAsync()
            => await InvokeSafetyAsyncCommand(async () =>
            {
                await CloseCurrentPageAsync().ConfigureAwait(false);
            }).ConfigureAwait(false);

        private async Task CountryTappedAsync(object obj)
            => await InvokeSafetyAsyncCommand(async () =>
            {
                // Taps carrying anything other than a ZalmeroCountryList are ignored.
                if (!(obj is ZalmeroCountryList model))
                {
                    return;
                }

                // All rows are cleared first, so at most one row ends up selected: the first with
                // a matching Name. For example, tapping "Spain" while "Italy" was selected leaves
                // only Spain flagged. If no name matches, nothing is selected and selectedCountry
                // becomes null.
                foreach (var country in Countries)
                {
                    country.IsSelected = false;
                }
                var tappedCountry = Countries.FirstOrDefault(x => x.Name == model.Name);
                if (tappedCountry != null)
                    tappedCountry.IsSelected = true;

                selectedCountry = tappedCountry;
            }).ConfigureAwait(false);

        public async Task OnAppearingAsync()
        {
            IsBusy = true;
            // IsBusy is cleared only by the second callback handed to InvokeSafetyAsyncCommand,
            // not inside the body.
            await InvokeSafetyAsyncCommand(async () =>
            {
                // A list supplied through SetParameter is reused. The service is asked only when
                // no list was passed, and its result is kept for later appearances.
                if (retrievedCountries is null)
                    retrievedCountries = await countryService.RetrieveCountriesAsync().ConfigureAwait(false);

                if (retrievedCountries is null)
                {
                    return;
                }

                // Each Country becomes one row, and IsPostalCodeRequiredForTax becomes
                // IsPostalCodeVisible.
                var countries = retrievedCountries.Select(country => new ZalmeroCountryList()
                {
                    Name = country.CountryName,
                    CountryCode = country.CountryCode,
                    IsPostalCodeVisible = country.IsPostalCodeRequiredForTax
                }).ToList();

                // An existing selection wins over the location default. Matching is by display
                // name, not by country code.
                if (selectedCountry != null)
                {
                    countries.ForEach(country => country.IsSelected = country.Name == selectedCountry.Name);
                }
                else
                {
                    var defaultCountry = await countryService.GetDefaultCountryByLocationAsync().ConfigureAwait(false);

                    // Without a location-based default the list is filled with nothing selected.
                    if (defaultCountry != null)
                    {
                        countries.ForEach(country => country.IsSelected = country.Name == defaultCountry.CountryName);
                    }
                }

                // Rows are appended to the bound collection on the main thread, because after
                // ConfigureAwait(false) this code may resume on another thread.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    Countries.AddRange(countries);
                });
            }, async () => IsBusy = false).ConfigureAwait(false);
        }

        private async Task CloseCurrentPageAsync()
        {
            // Closing mirrors how ZalmeroPostalDataController opens this page: a popup on Android
            // and a modal on other platforms.
            if (Device.RuntimePlatform == Device.Android)
            {
                await navigationService.NavigationPopups.ClosePopupAsync().ConfigureAwait(false);
            }
            else
            {
                await navigationService.NavigationModals.CloseModalAsync().ConfigureAwait(false);
            }
        }
    }
}
