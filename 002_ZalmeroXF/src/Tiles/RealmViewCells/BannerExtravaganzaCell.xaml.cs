using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.Abstractions.LiveData;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    public partial class BannerExtravaganzaCell : ContentView
    {
        private readonly IStringsService stringsService;

        public BannerExtravaganzaCell()
        {
            InitializeComponent();
            // The strings service is resolved once per cell instance.
            stringsService = SingletonUtil.Resolve<IStringsService>();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is AssetLiveData info)
            {
                // Cells are recycled, so the label is reset on every binding change. Any context
                // other than AssetLiveData, including null, leaves the previous label in place.
                WatchButton.Text = stringsService.Format(info.IsCurrent ? "sdk.watchLive" : "sdk.watchVOD");
            }
        }
    }
}
