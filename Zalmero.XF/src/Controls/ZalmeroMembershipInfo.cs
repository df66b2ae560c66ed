/*
 * Grid-based control whose layout comes from its build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroMembershipInfo : Grid
    {
        public ZalmeroMembershipInfo()
        {
            // Loads the XAML children; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
