/*
 * Fetches the billing-country list and the device-location country from the backend through the
 * injected BackendClient; ConfigureAwait(false) lets both calls continue off the caller's context.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Portable.Services.Implementations;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// The billing countries, and the country of the device's location, from the platform's server.
    /// </summary>
    public class CountryService : ICountryService
    {
        private readonly BackendClient backendClient;

        public CountryService(BackendClient backendClient)
        {
            this.backendClient = backendClient;
        }

        public async Task<IEnumerable<Country>> RetrieveCountriesAsync()
        {
            return await backendClient.GetAsync<List<Country>>("api/countries").ConfigureAwait(false);
        }

        public async Task<Country> GetDefaultCountryByLocationAsync()
        {
            try
            {
                return await backendClient.GetAsync<Country>("api/location/country").ConfigureAwait(false);
            }
            catch (BackendException exception) when (exception.StatusCode == 404)
            {
                // A 404 means the location maps to no known country and becomes null; other
                // BackendException status codes and other exceptions reach the caller.
                return null;
            }
        }
    }
}
