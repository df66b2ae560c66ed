/*
 * Sets the watch button's text from a string key chosen by whether the bound AssetLiveData is
 * current, using a strings service resolved once when the cell initializes.
 */
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.DordenorGridViewControl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BannerCategoriesCell : FastCell
    {
        private IStringsService stringsService;

        protected override void InitializeCell()
        {
            InitializeComponent();

            stringsService = SingletonUtil.Resolve<IStringsService>();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other binding context, or a change before InitializeCell has resolved the
            // service, leaves the button's earlier text in place.
            if (BindingContext is AssetLiveData assetLiveData && stringsService is not null)
            {
                WatchButton.Text = stringsService.Format(assetLiveData.IsCurrent ? "sdk.watchLive" : "sdk.watchVOD");
            }
        }
    }
}
