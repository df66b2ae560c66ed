/*
 * Grid subclass whose content comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Zalmero.XF.Tiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroAssetSeriesEpisodePhoneCell : Grid
    {
        public ZalmeroAssetSeriesEpisodePhoneCell()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
