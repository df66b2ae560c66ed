/*
 * A XAML-compiled grid cell whose visual layout comes entirely from its markup, loaded when the
 * cell is initialized.
 */
using System.Runtime.CompilerServices;
using Zalmero.XF.Tiles.RealmViewCells;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.XF.DordenorGridViewControl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssetPhotoXLarge : FastCell
    {
        protected override void InitializeCell()
        {
            // Builds the cell's element tree from the compiled XAML; without it the cell would
            // show no content.
            InitializeComponent();
        }
    }
}
