/*
 * Shows the sections of a CMS page named by PageCodename, which must be set before the page first
 * appears. On that first appearance it fetches the sections and maps each to a SectionLiveData
 * with its title, layouts and live-data tiles, then marks the load finished. Later appearances
 * return at once. ShowAllCommand opens the section content page and passes the tapped section
 * itself.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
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
    /// The sections of a CMS page, each with its first tiles, loaded when the page first appears;
    /// "show all" opens a section's grid.
    /// </summary>
    public class SectionsController : BaseController<SectionsModel>, IAppearingAsync
    {
        /// <summary>
        /// This is the navigation key of the page that shows one whole section.
        /// </summary>
        public const string SectionContentPageKey = "SectionContent";

        private readonly IPageApiService pageApiService;
        private readonly ILiveDataRepository liveDataRepository;

        public SectionsController(IPageApiService pageApiService, ILiveDataRepository liveDataRepository, INavigationService navigationService)
        {
            this.pageApiService = pageApiService;
            this.liveDataRepository = liveDataRepository;
            // The whole SectionLiveData is the navigation parameter, so the section page receives
            // the tiles already built here.
            ShowAllCommand = new Command<SectionLiveData>(section => navigationService.NavigationPages.NavigateToAsync(SectionContentPageKey, section));
        }

        public string PageCodename { get; set; }

        public ICommand ShowAllCommand { get; }

        public async Task OnAppearingAsync()
        {
            if (IsLoaded)
            {
                return;
            }

            StartDataLoad(true);
            await InvokeSafetyAsyncCommand(async () =>
            {
                var sections = await pageApiService.GetSectionsAsync(PageCodename);
                // Each tile is converted through the live-data repository, so the section and its
                // tiles keep their server order.
                Model.Sections = new ThreadSafeObservableCollection<SectionLiveData>(sections.Select(section => new SectionLiveData
                {
                    Id = section.Id,
                    Title = section.Title,
                    Layout = section.Layout,
                    TileLayout = section.TileLayout,
                    Tiles = new ThreadSafeObservableCollection<AssetLiveData>(section.Tiles.Select(liveDataRepository.GetAssetLiveData))
                }));
                // This line is skipped when the fetch or the mapping throws.
                FinishDataLoad();
            }, HideLoadingIndicatorAsync);
        }
    }
}
