/*
 * Runs search for the phrase typed. It records the phrase, requests results for all configured
 * group codenames, and drops a result if a newer phrase arrived while it was loading. It then
 * builds one section per configured group that has results, in the order of the settings
 * dictionary's values. ShowAllCommand looks the group up again by the section's Id and opens that
 * group's page with the last phrase.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Repositories.LiveData;
using VellaTix.Sdk.XF.LiveContentSelector;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// Search: for the phrase typed, one row per group of the search configuration that has
    /// results, in the configuration's order; "show all" opens the group's page.
    /// </summary>
    public class SearchController : BaseController<SectionsModel>
    {
        private readonly IPageApiService pageApiService;
        private readonly ILiveDataRepository liveDataRepository;
        private readonly ISearchSettingsConfiguration<SearchGroupDefinition> searchSettings;
        private readonly INavigationService navigationService;
        private readonly IStringsService stringsService;
        /// <summary>
        /// This holds the latest phrase passed to SearchAsync. It is compared against each finished
        /// search and passed to the show-all page.
        /// </summary>
        private string phrase;

        public SearchController(IPageApiService pageApiService, ILiveDataRepository liveDataRepository,
            ISearchSettingsConfiguration<SearchGroupDefinition> searchSettings, INavigationService navigationService,
            IStringsService stringsService)
        {
            this.pageApiService = pageApiService;
            this.liveDataRepository = liveDataRepository;
            this.searchSettings = searchSettings;
            this.navigationService = navigationService;
            this.stringsService = stringsService;
            SearchCommand = new Command<string>(async text => await SearchAsync(text));
            ShowAllCommand = new Command<SectionLiveData>(ShowAll);
        }

        public ICommand SearchCommand { get; }

        public ICommand ShowAllCommand { get; }

        private async Task SearchAsync(string text)
        {
            phrase = text;
            var groups = searchSettings.GroupCodenamesDictionary;
            await InvokeSafetyAsyncCommand(async () =>
            {
                // Blank or whitespace text skips the server call and yields an empty result. That
                // builds an empty section list, which clears earlier results.
                var results = string.IsNullOrWhiteSpace(text)
                    ? new Dictionary<string, List<TileResult>>()
                    : await pageApiService.SearchAsync(text, groups.Keys);
                // A phrase typed since then has its own search.
                if (text != phrase)
                {
                    return;
                }

                // Groups missing from the results are left out. For example, with groups [movies,
                // series, live] and results only for series, one section is built.
                Model.Sections = new ThreadSafeObservableCollection<SectionLiveData>(groups.Values
                    .Where(group => results.ContainsKey(group.Codename))
                    .Select(group => new SectionLiveData
                    {
                        Id = group.Codename,
                        Title = stringsService.Format(group.HeaderKey),
                        Layout = group.TemplateKey,
                        Tiles = new ThreadSafeObservableCollection<AssetLiveData>(results[group.Codename].Select(liveDataRepository.GetAssetLiveData))
                    }));
            });
        }

        private void ShowAll(SectionLiveData section)
        {
            // This relies on section.Id, set from the group's Codename at search time, being a key
            // of the dictionary; the indexer throws on a missing key.
            var group = searchSettings.GroupCodenamesDictionary[section.Id];
            // The group's page receives the phrase of the last search, along with the section's
            // title as its header.
            navigationService.NavigationPages.NavigateToAsync(group.ConcreteGroupPageKey,
                new SearchCarouselLiveData { GroupCodename = group.Codename, Phrase = phrase, HeaderText = section.Title });
        }
    }
}
