/*
 * Builds a list cell whose layout comes from its compiled XAML markup.
 */
using VellaTix.Sdk.XF.DordenorGridViewControl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BannerListCell : FastCell
    {
        protected override void InitializeCell()
        {
            // Loads the child views declared in this cell's XAML.
            InitializeComponent();
        }
    }
}
