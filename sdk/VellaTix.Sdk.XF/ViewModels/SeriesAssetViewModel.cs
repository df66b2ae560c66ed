/*
 * Shows a series' episodes one season at a time, ten per page. SetAsset takes the seasons, shows
 * the episode list if there are any and the season filter if there are two or more, then selects
 * the first. Selecting a season, whether the first or one from the prompt, resets the page count,
 * gives the model a fresh episode collection and loads its first page; ShowMoreCommand loads each
 * next page. The collection held in the model marks which season a fetch belongs to, so a reply
 * for a season no longer selected is dropped.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories.LiveData;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.ViewModels
{
    /// <summary>
    /// The binding context of a series page: the episodes of one season at a time.
    /// </summary>
    public class SeriesAssetViewModel : BaseAssetViewModel
    {
        public const int EpisodesPageSize = 10;

        private readonly IAlertService alertService;
        private readonly IStringsService stringsService;
        private ICommand showGroupFilterCommand;
        private ICommand showMoreCommand;
        private List<SeasonResult> seasons;
        private SeasonResult selectedSeason;
        private int loadedPages;

        public SeriesAssetViewModel(IPageApiService pageApiService, ILiveDataRepository liveDataRepository, ITemplateSelectorProvider templateSelectorProvider,
            IBuyButtonModelUpdater buyButtonModelUpdater, IStringsService stringsService, ITilesDtoDb tilesDtoDb, IAlertService alertService)
            : base(pageApiService, liveDataRepository, templateSelectorProvider, buyButtonModelUpdater, stringsService, tilesDtoDb)
        {
            this.alertService = alertService;
            this.stringsService = stringsService;
            // The Model property below casts base.Model to SeriesAssetPageModel, so this
            // assignment must happen before anything reads Model.
            base.Model = new SeriesAssetPageModel();
            SetCommands();
        }

        public new SeriesAssetPageModel Model => (SeriesAssetPageModel)base.Model;

        public ICommand ShowGroupFilterCommand
        {
            get => showGroupFilterCommand;
            private set
            {
                showGroupFilterCommand = value;
                OnPropertyChanged(nameof(ShowGroupFilterCommand));
            }
        }

        public ICommand ShowMoreCommand
        {
            get => showMoreCommand;
            private set
            {
                showMoreCommand = value;
                OnPropertyChanged(nameof(ShowMoreCommand));
            }
        }

        public override void SetAsset(AssetResult result)
        {
            base.SetAsset(result);
            seasons = result.Seasons;
            Model.IsEpisodesLayoutVisible = seasons.Count > 0;
            Model.IsSeasonFilterVisible = seasons.Count > 1;
            // The first season loads without being awaited, so SetAsset returns before its
            // episodes arrive.
            if (seasons.Count > 0)
                _ = SelectSeasonAsync(seasons[0]);
        }

        protected override void SetCommands()
        {
            // The user picks a season by its number from those listed.
            ShowGroupFilterCommand = new Command(async () =>
            {
                var answer = await alertService.DisplayPromptAsync(stringsService.Format("sdk.season"), string.Join(", ", seasons.Select(s => s.Number)), stringsService.Format("sdk.ok"), stringsService.Format("sdk.cancel"));
                // The prompt lists the season numbers joined by commas. An answer matches a season
                // only if, once trimmed, it equals one number's text, so a cancel, a null answer
                // or unknown text selects nothing. Picking the season already selected also
                // reloads nothing.
                var season = seasons.FirstOrDefault(s => s.Number.ToString() == answer?.Trim());
                if (season != null && season != selectedSeason)
                    await SelectSeasonAsync(season);
            });
            ShowMoreCommand = new Command(async () => await LoadEpisodesAsync());
        }

        private Task SelectSeasonAsync(SeasonResult season)
        {
            selectedSeason = season;
            loadedPages = 0;
            Model.SelectedGroupTitle = stringsService.Format("sdk.season") + " " + season.Number;
            Model.SelectedGroupEpisodes = new ThreadSafeObservableCollection<AssetLiveData>();
            return LoadEpisodesAsync();
        }

        // The next page of the selected season's episodes.
        private Task LoadEpisodesAsync() => InvokeSafetyAsyncCommand(async () =>
        {
            // Captured before the await: if another season is selected in the meantime, the model
            // holds a new collection, and this reply is discarded without counting a page.
            var episodes = Model.SelectedGroupEpisodes;
            // loadedPages is the index of the next page to fetch: after two pages have loaded it
            // asks for index 2.
            var result = await pageApiService.GetEpisodesAsync(Model.CurrentAsset.Id, selectedSeason.Number, loadedPages, EpisodesPageSize);
            if (episodes != Model.SelectedGroupEpisodes)
                return;
            foreach (var tile in result.Tiles)
            {
                var episode = liveDataRepository.GetAssetLiveData(tile);
                episode.EpisodeWithTitleAndSubtitle = tile.Subtitle + " " + tile.Title;
                episode.IsPlayVisible = true;
                episodes.Add(episode);
            }
            loadedPages++;
            // With a total of 23, the button stays visible after the first two pages (10 and 20
            // episodes) and hides once all 23 are in.
            Model.IsShowMoreEpisodesButtonVisible = episodes.Count < result.Total;
        });
    }
}
