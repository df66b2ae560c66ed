/*
 * Specializes the SDK section content view model for photo collections. It hands all six services
 * unchanged to the base class and replaces its default layout with a photo template selector and a
 * per-row count from application resources.
 */
using Zalmero.XF.Tiles;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Extensions;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories.LiveData;
using VellaTix.Sdk.XF.ViewModels;
using Xamarin.Forms;

namespace Zalmero.XF.ViewModels
{
    public class ZalmeroSectionContentViewModel : SectionContentViewModel
    {
        public ZalmeroSectionContentViewModel(
            IPageApiService pageApiService,
            ILiveDataRepository liveDataRepository,
            ILiveDataDb liveDataDb,
            IToastService toastService,
            IStringsService stringsService,
            IResponseHandler responseHandler
        ) : base(pageApiService, liveDataRepository, liveDataDb, toastService, stringsService,
            responseHandler)
        {

        }

        /// <summary>
        /// Both values are set on Model, so Model must already exist when the base class calls this
        /// override.
        /// </summary>
        protected override void SetupDefaultLayout()
        {
            Model.TemplateSelector = new AssetPhotoCollectionTemplateSelector();
            // Application.Current must be set when this runs, because the row count comes from its
            // shared resources.
            Model.ItemsPerRow = Application.Current.Resources.GetResourceOrDefault<int>("CollectionPhotoItemsPerRow");
        }
    }
}
