/*
 * Grid cell whose layout is loaded from its XAML markup when the base class initialises it.
 */
using VellaTix.Sdk.XF.DordenorGridViewControl;

namespace Zalmero.XF.Tiles.RealmViewCells
{
	public partial class AssetPhotoMedium : FastCell
	{
		protected override void InitializeCell ()
		{
			// Builds the views declared in the paired XAML file.
			InitializeComponent ();
		}
	}
}
