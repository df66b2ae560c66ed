/*
 * Code-behind for a Grid-derived control whose XAML layout is compiled at build time and loaded on
 * construction.
 */
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroAssetListControl : Grid
    {
        /// <summary>
        /// InitializeComponent creates the XAML-declared children; without it the grid stays empty.
        /// </summary>
        public ZalmeroAssetListControl() => InitializeComponent();
    }
}
