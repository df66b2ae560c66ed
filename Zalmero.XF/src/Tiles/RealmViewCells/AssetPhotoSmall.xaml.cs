/*
 * A FastCell whose content is built from its companion XAML markup.
 */
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.XF.DordenorGridViewControl;
using Xamarin.Forms;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    public partial class AssetPhotoSmall : FastCell
    {
        /// <summary>
        /// The XAML-generated InitializeComponent creates the cell's controls.
        /// </summary>
        protected override void InitializeCell() { InitializeComponent(); }
    }
}
