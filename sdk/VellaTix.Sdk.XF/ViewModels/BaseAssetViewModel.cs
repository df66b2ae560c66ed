/*
 * Fills an asset page's model from a server result and refreshes its buy button. SetAsset starts
 * the data load and stores the result in the tiles store under its tile id. It then builds the
 * page's asset live data from the repository and the result, picks the recommended row's template
 * by asset kind, sizes that row's container, and publishes the asset on the model last.
 * UpdateBuyButtonAsync hands the model to the buy button updater and passes FinishDataLoad as the
 * second action of InvokeSafetyAsyncCommand, matching the StartDataLoad in SetAsset.
 */
using System.Linq;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories.LiveData;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;

namespace VellaTix.Sdk.XF.ViewModels
{
    /// <summary>
    /// The binding context of an asset page: the asset from the server with its people and
    /// recommended assets, and its buy button.
    /// </summary>
    public class BaseAssetViewModel : BaseController<AssetPageModel>
    {
        protected readonly IPageApiService pageApiService;
        protected readonly ILiveDataRepository liveDataRepository;
        private readonly ITemplateSelectorProvider templateSelectorProvider;
        private readonly IBuyButtonModelUpdater buyButtonModelUpdater;
        private readonly IStringsService stringsService;
        private readonly ITilesDtoDb tilesDtoDb;

        public BaseAssetViewModel(IPageApiService pageApiService, ILiveDataRepository liveDataRepository, ITemplateSelectorProvider templateSelectorProvider,
            IBuyButtonModelUpdater buyButtonModelUpdater, IStringsService stringsService, ITilesDtoDb tilesDtoDb)
        {
            this.pageApiService = pageApiService;
            this.liveDataRepository = liveDataRepository;
            this.templateSelectorProvider = templateSelectorProvider;
            this.buyButtonModelUpdater = buyButtonModelUpdater;
            this.stringsService = stringsService;
            this.tilesDtoDb = tilesDtoDb;
        }

        public virtual void SetAsset(AssetResult result)
        {
            StartDataLoad(true);
            // The tile's offers decide a guest's buy button.
            tilesDtoDb.Tiles[result.Tile.Id] = result;
            var asset = liveDataRepository.GetAssetLiveData<CurrentAssetLiveData>(result.Tile);
            asset.OrginalTitle = result.OriginalTitle;
            asset.TitleDescription = result.Tile.Description;
            // Released is nullable, so a missing release gives a null description. The pattern
            // gives an unpadded day, the full month name in the current culture and a four-digit
            // year.
            asset.DateDescription = result.Released?.ToString("d MMMM yyyy");
            asset.AssetImageUrl = result.Tile.ImageUrl;
            asset.PeopleList = result.People;
            // An asset that no product sells plays for anyone.
            asset.CanPlay = asset.CanWatch = asset.IsAllowedInPackage = result.PurchaseOptions == null;
            // Set true for every asset, unlike the three flags above, which depend on
            // PurchaseOptions.
            asset.IsPlayVisible = true;
            asset.RecommendedAssets = new ThreadSafeObservableCollection<AssetLiveData>(result.Recommended.Select(liveDataRepository.GetAssetLiveData));
            // Starts empty on every SetAsset call, replacing any list left from a previous asset.
            asset.NextAssets = new ThreadSafeObservableCollection<AssetLiveData>();
            // Series is tested first, by the Type string, so a series never reaches the VOD or EPG
            // branch. An asset that is neither series nor Vod falls through to the EPG selector.
            // Only the VOD branch receives the model.
            var templateSelectorData = asset.Type == "series" ? templateSelectorProvider.GetTemplateSelectorDataForSeriesAsset()
                : asset.AssetType == AssetType.Vod ? templateSelectorProvider.GetTemplateSelectorDataForVodAsset(Model)
                : templateSelectorProvider.GetTemplateSelectorDataForEpgAsset();
            Model.RecommendedTemplateSelector = templateSelectorData.TemplateSelector;
            // The height grows linearly with the count: a container height of 120 and 5
            // recommended assets give 600, and no recommendations give 0.
            Model.RecommendedContainerHeight = templateSelectorData.ContainerHeight * asset.RecommendedAssets.Count;
            Model.SimilarSectionTitle = stringsService.Format("sdk.similarAssets");
            // Assigned last, so anything observing CurrentAsset finds the template selector,
            // height and title already set.
            Model.CurrentAsset = asset;
        }

        /// <summary>
        /// Sets the buy button from the user's rights, as they are now (after a login or a purchase).
        /// </summary>
        public Task UpdateBuyButtonAsync()
            => InvokeSafetyAsyncCommand(() => buyButtonModelUpdater.UpdateModelAsync(Model, null, true), () =>
            {
                // Ends the data load that SetAsset opened with StartDataLoad.
                FinishDataLoad();
                return Task.CompletedTask;
            });
    }
}
