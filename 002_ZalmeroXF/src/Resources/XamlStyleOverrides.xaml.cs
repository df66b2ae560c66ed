using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Resources
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class XamlStyleOverrides : ResourceDictionary
    {
        public XamlStyleOverrides()
        {
            // Without this call, the dictionary holds none of the XAML-declared styles.
            this.InitializeComponent();
        }
    }
}
