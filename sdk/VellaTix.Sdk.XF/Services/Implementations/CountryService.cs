using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// The billing countries, from the backend; the billing data issue writes it.
    /// </summary>
    public class CountryService : ICountryService
    {
        public Task<IEnumerable<Country>> RetrieveCountriesAsync() => throw new NotImplementedException();

        public Task<Country> GetDefaultCountryByLocationAsync() => throw new NotImplementedException();
    }
}
