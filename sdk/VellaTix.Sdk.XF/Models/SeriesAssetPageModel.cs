/*
 * Adds the series part to the asset page model: whether the season filter shows, the title and
 * episodes of the selected group, and whether the show-more button shows. Each value is stored
 * through the base class's Set.
 */
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// A series page: the episodes of the selected season.
    /// </summary>
    public class SeriesAssetPageModel : AssetPageModel
    {
        private bool isSeasonFilterVisible;
        private string selectedGroupTitle;
        /// <summary>
        /// Unlike the other collections in these models, this one has no initializer. It stays null
        /// until a group is assigned, so code that reads it must allow for null.
        /// </summary>
        private ThreadSafeObservableCollection<AssetLiveData> selectedGroupEpisodes;
        private bool isShowMoreEpisodesButtonVisible;

        public bool IsSeasonFilterVisible
        {
            get => isSeasonFilterVisible;
            set => Set(ref isSeasonFilterVisible, value);
        }

        public string SelectedGroupTitle
        {
            get => selectedGroupTitle;
            set => Set(ref selectedGroupTitle, value);
        }

        public ThreadSafeObservableCollection<AssetLiveData> SelectedGroupEpisodes
        {
            get => selectedGroupEpisodes;
            set => Set(ref selectedGroupEpisodes, value);
        }

        public bool IsShowMoreEpisodesButtonVisible
        {
            get => isShowMoreEpisodesButtonVisible;
            set => Set(ref isShowMoreEpisodesButtonVisible, value);
        }
    }
}
