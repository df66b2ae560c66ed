using System;
using System.Collections.Generic;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Services;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// The groups of search results by codename.
    /// </summary>
    public class SearchSettingsConfiguration : ISearchSettingsConfiguration<SearchGroupDefinition>
    {
        public SearchSettingsConfiguration(ISettingsManager settingsManager)
        {
        }

        // The SDK's default groups are search settings of the backend, which a later issue
        // connects.
        public virtual Dictionary<string, SearchGroupDefinition> GroupCodenamesDictionary =>
            throw new NotImplementedException();
    }
}
