/*
 * Builds this cell's layout from its paired XAML markup when the InitializeCell override runs.
 */
using VellaTix.Sdk.XF.DordenorGridViewControl;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    public partial class AssetPhotoCollectionCell : FastCell
    {
        protected override void InitializeCell()
        {
            InitializeComponent();
        }
    }
}
