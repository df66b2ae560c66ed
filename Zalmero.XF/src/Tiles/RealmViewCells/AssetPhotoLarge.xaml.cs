/*
 * Cell whose XAML layout is loaded in the InitializeCell override, not in its empty constructor.
 */
using VellaTix.Sdk.XF.DordenorGridViewControl;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    public partial class AssetPhotoLarge : FastCell
    {
        public AssetPhotoLarge()
        {
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }
    }
}
