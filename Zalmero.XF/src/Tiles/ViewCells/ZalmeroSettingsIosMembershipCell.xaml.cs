using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.ViewCells
{
    /// <summary>
    /// Represents a Zalmero settings Ios Membership cell view.
    /// </summary>
    /// <seealso cref="StackLayout" />
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroSettingsIosMembershipCell : StackLayout
    {
        public ZalmeroSettingsIosMembershipCell()
        {
            // Builds the XAML tree; each StaticResource it names must already resolve when this
            // runs.
            InitializeComponent();
        }
    }
}
