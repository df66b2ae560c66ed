using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroSettingsAndroidMembershipCell : StackLayout
    {
        public ZalmeroSettingsAndroidMembershipCell()
        {
            // Builds the XAML tree, whose compiled bindings expect a WellalixSettingsCellModel
            // context.
            InitializeComponent();
        }
    }
}
