/*
 * Loads a section's tiles a page at a time from the page API and appends them to the model's tile
 * list. The page shows the first page when it first appears, and LoadMoreCommand fetches each page
 * after that. Both paths go through LoadPageAsync, whose flag and stored total allow one fetch at
 * a time and stop once every tile is in. SetParameter must run first, since each fetch uses the
 * section's id.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories.LiveData;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.LiveContentSelector;
using VellaTix.Sdk.XF.Models;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.ViewModels
{
    /// <summary>
    /// The content of a section page, laid out as tiles: its first page of tiles when the page
    /// first appears, the next one each time LoadMoreCommand runs, until all are loaded.
    /// </summary>
    public class SectionContentViewModel : BaseController<SectionContentModel>, IAppearingAsync
    {
        public const int PageSize = 9;

        private readonly IPageApiService pageApiService;
        private readonly ILiveDataRepository liveDataRepository;
        private SectionLiveData section;
        private int total;
        private bool isLoadingPage;

        public SectionContentViewModel(IPageApiService pageApiService, ILiveDataRepository liveDataRepository,
            ILiveDataDb liveDataDb, IToastService toastService, IStringsService stringsService,
            IResponseHandler responseHandler)
        {
            this.pageApiService = pageApiService;
            this.liveDataRepository = liveDataRepository;
            LoadMoreCommand = new Command(async () => await LoadPageAsync());
            SetupDefaultLayout();
        }

        public ICommand LoadMoreCommand { get; }

        public void SetParameter(SectionLiveData sectionLiveData)
        {
            section = sectionLiveData;
            Model.Title = sectionLiveData.Title;
        }

        public Task OnAppearingAsync() => IsLoaded ? Task.CompletedTask : LoadPageAsync();

        /// <summary>
        /// Sets the tile layout used until the section names its own.
        /// </summary>
        protected virtual void SetupDefaultLayout()
        {
        }

        private async Task LoadPageAsync()
        {
            // Returns at once while a fetch is still awaiting, so repeated taps of LoadMoreCommand
            // start no second request. It also returns once the tiles held reach the total the
            // server last reported.
            if (isLoadingPage || (IsLoaded && Model.Tiles.Count >= total))
            {
                return;
            }

            isLoadingPage = true;
            StartDataLoad(true);
            await InvokeSafetyAsyncCommand(async () =>
            {
                // The page index comes from the number of tiles already held: with 18 tiles and
                // PageSize 9, it asks for index 2, the third page.
                var page = await pageApiService.GetSectionAsync(section.Id, Model.Tiles.Count / PageSize, PageSize);
                Model.Title = page.Title;
                total = page.Total;
                // Only the first page chooses the layout. A TileLayout naming an app resource
                // replaces the default selector, and that resource must be a DataTemplateSelector
                // for the cast to succeed. A null name is looked up as an empty key.
                if (!IsLoaded && Application.Current.Resources.TryGetValue(page.TileLayout ?? "", out var ownLayout))
                {
                    Model.TemplateSelector = (DataTemplateSelector)ownLayout;
                }

                foreach (var tile in page.Tiles)
                {
                    Model.Tiles.Add(liveDataRepository.GetAssetLiveData(tile));
                }

                FinishDataLoad();
            }, () =>
            {
                // Clearing the flag here lets the next LoadMoreCommand start a fetch.
                isLoadingPage = false;
                return HideLoadingIndicatorAsync();
            });
        }
    }
}
