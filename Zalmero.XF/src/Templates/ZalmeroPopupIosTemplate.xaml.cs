/*
 * Declares a control template whose content InitializeComponent builds from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroPopupIosTemplate : ControlTemplate
    {
        public ZalmeroPopupIosTemplate()
        {
            InitializeComponent ();
        }
    }
}
