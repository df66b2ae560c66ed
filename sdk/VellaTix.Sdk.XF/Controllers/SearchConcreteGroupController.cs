/*
 * Shows every tile of one search group. SetParameter must run before the first appearance, because
 * OnAppearingAsync reads the stored group's codename and phrase. On first appearance it requests
 * pages of PageSize tiles until a page comes back short or the total is reached. It converts each
 * tile through the live-data repository. Later appearances return at once once the controller
 * counts as loaded.
 */
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Repositories.LiveData;
using VellaTix.Sdk.XF.LiveContentSelector;
using VellaTix.Sdk.XF.Models;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// All tiles of one group of search results, loaded a page at a time when the page first
    /// appears.
    /// </summary>
    public class SearchConcreteGroupController : BaseController<SearchConcreteGroupModel>, IAppearingAsync
    {
        /// <summary>
        /// This is the page size and also the divisor that turns the loaded tile count into the
        /// next page index.
        /// </summary>
        public const int PageSize = 20;

        private readonly IPageApiService pageApiService;
        private readonly ILiveDataRepository liveDataRepository;
        private SearchCarouselLiveData group;

        public SearchConcreteGroupController(IPageApiService pageApiService, ILiveDataRepository liveDataRepository)
        {
            this.pageApiService = pageApiService;
            this.liveDataRepository = liveDataRepository;
        }

        /// <summary>
        /// The header text becomes the title, and the model is kept for the queries in
        /// OnAppearingAsync.
        /// </summary>
        public void SetParameter(SearchCarouselLiveData navigationModel)
        {
            Model.Title = navigationModel.HeaderText;
            group = navigationModel;
        }

        public async Task OnAppearingAsync()
        {
            if (IsLoaded)
            {
                return;
            }

            StartDataLoad(true);
            await InvokeSafetyAsyncCommand(async () =>
            {
                SectionResult page;
                do
                {
                    // Only full pages continue the loop, so Tiles.Count is a multiple of PageSize
                    // here and Count / PageSize is the next page. For 45 results, pages 0, 1 and 2
                    // return 20, 20 and 5 tiles, and the short page stops the loop. For 40
                    // results, the loop stops after page 1 because Count is no longer below Total.
                    page = await pageApiService.SearchGroupAsync(group.GroupCodename, group.Phrase, Model.Tiles.Count / PageSize, PageSize);
                    foreach (var tile in page.Tiles)
                    {
                        Model.Tiles.Add(liveDataRepository.GetAssetLiveData(tile));
                    }
                }
                while (page.Tiles.Count == PageSize && Model.Tiles.Count < page.Total);

                // This line is reached only when every page loaded without an exception.
                FinishDataLoad();
            }, HideLoadingIndicatorAsync);
        }
    }
}
