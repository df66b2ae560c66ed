using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroAssetHeader : StackLayout
    {
    }
}
