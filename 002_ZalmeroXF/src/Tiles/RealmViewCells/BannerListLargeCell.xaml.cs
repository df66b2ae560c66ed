using FFImageLoading.Forms;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Zalmero.XF.Controls;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlFilePath("Tiles/RealmViewCells/BannerListLargeCell.xaml")]
    public partial class BannerListLargeCell : ContentView
    {
        private readonly IStringsService stringsService;

        public BannerListLargeCell()
        {
            InitializeComponent();
            this.stringsService = SingletonUtil.Resolve<IStringsService>();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Only an AssetLiveData context sets the label; any other context, including null,
            // leaves the button text as it was, so a recycled cell can keep the previous asset's
            // label.
            if (this.BindingContext is AssetLiveData abstractLiveAsset)
            {
                // IsCurrent picks the live key, otherwise the on-demand key.
                this.WatchButton.Text = stringsService.Format(abstractLiveAsset.IsCurrent ? "sdk.watchLive" : "sdk.watchVOD");
            }
        }
    }
}
