/*
 * A PlayableControl whose layout comes from XAML compiled at build time.
 */
#nullable enable

using VellaTix.Sdk.XF.Controls;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroPlaySectionControl : PlayableControl
    {
        public ZalmeroPlaySectionControl()
        {
            // Loads the XAML-defined child elements; without it the control shows nothing.
            InitializeComponent();
        }
    }
}
