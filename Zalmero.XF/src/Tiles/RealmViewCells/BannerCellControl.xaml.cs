/*
 * Sets the watch button's text from a localized string whenever the bound item is an
 * AssetLiveData, choosing the key by whether that asset is current; the strings service is
 * resolved once at construction.
 */
using FFImageLoading.Forms;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class BannerCellControl
    {
        readonly IStringsService stringsService;

        public BannerCellControl()
        {
            InitializeComponent();
            stringsService = SingletonUtil.Resolve<IStringsService>();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other binding context, including null, leaves the button text unchanged.
            if (BindingContext is AssetLiveData assetLiveData)
            {
                WatchButton.Text = stringsService.Format (assetLiveData.IsCurrent? "sdk.watchLive" : "sdk.watchVOD");
            }
        }
    }
}
