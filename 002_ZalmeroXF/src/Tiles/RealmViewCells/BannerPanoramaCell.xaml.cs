using FFImageLoading;
using FFImageLoading.Work;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VellaTix.Sdk.Abstractions.LiveData;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    public partial class BannerPanoramaCell : ContentView
    {
        private readonly IStringsService stringsService;

        public BannerPanoramaCell()
        {
            InitializeComponent();

            // Resolved once here, before OnBindingContextChanged can use it.
            stringsService = SingletonUtil.Resolve<IStringsService>();
        }

        // Binding Context bu nedenle property de cagirilan eleman bu fonksiyonun icine tasinarak cozuldu
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is AssetLiveData data)
            {
                // Runs on every context change, so the button text follows the current item; any
                // other context type leaves the previous text in place.
                WatchButton.Text = stringsService.Format(data.IsCurrent ? "sdk.watchLive" : "sdk.watchVOD");
            }
        }
    }
}
