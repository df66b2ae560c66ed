/*
 * Code-behind for a compiled XAML content view that takes its layout from markup.
 */
namespace Zalmero.XF.Tiles.ViewCells {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroSettingsButtonCell : ContentView {
        public ZalmeroSettingsButtonCell() {
            // Builds the XAML-declared children; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
