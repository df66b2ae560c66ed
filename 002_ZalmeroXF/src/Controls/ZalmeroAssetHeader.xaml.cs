using System.Runtime.Versioning;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Zalmero.XF.Controls {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroAssetHeader : StackLayout {

        public ZalmeroAssetHeader() {
            // Builds the children defined in markup; named elements stay null before this.
            InitializeComponent();
        }
    }
}
