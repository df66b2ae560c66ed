using System.Collections.Generic;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;

namespace VellaTix.Sdk.XF.Services
{
    /// <summary>
    /// Billing countries, and the country of the device's location.
    /// </summary>
    public interface ICountryService
    {
        Task<IEnumerable<Country>> RetrieveCountriesAsync();

        /// <summary>
        /// The country of the device's location, or null when it is unknown.
        /// </summary>
        Task<Country> GetDefaultCountryByLocationAsync();
    }
}
