/*
 * A Grid whose content is declared in its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroAssetSeriesEpisodeTabletCell : Grid
    {
        public ZalmeroAssetSeriesEpisodeTabletCell()
        {
            // Creates the XAML-declared children; they don't exist until this returns.
            InitializeComponent();
        }
    }
}
