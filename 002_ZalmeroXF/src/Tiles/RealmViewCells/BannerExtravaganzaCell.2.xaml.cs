using Xamarin.Forms;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    public partial class BannerExtravaganzaCell : ContentView
    {
        /// <summary>
        /// View for the banner tile; layout and bindings come from the XAML, whose data type is
        /// AssetLiveData.
        /// </summary>
        public BannerExtravaganzaCell()
        {
            // Builds the XAML tree; named elements such as WatchButton are unset before this call.
            InitializeComponent();
        }
    }
}
