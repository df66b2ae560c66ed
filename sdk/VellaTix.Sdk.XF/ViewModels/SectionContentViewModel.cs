using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories.LiveData;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Models;

namespace VellaTix.Sdk.XF.ViewModels
{
    /// <summary>
    /// The content of a section page, laid out as tiles.
    /// </summary>
    public class SectionContentViewModel : BaseController<SectionContentModel>
    {
        public SectionContentViewModel(IPageApiService pageApiService, ILiveDataRepository liveDataRepository,
            ILiveDataDb liveDataDb, IToastService toastService, IStringsService stringsService,
            IResponseHandler responseHandler)
        {
            SetupDefaultLayout();
        }

        /// <summary>
        /// Sets the tile layout used until the section names its own.
        /// </summary>
        protected virtual void SetupDefaultLayout()
        {
        }
    }
}
