/*
 * Code-behind for a compiled XAML view; the constructor only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BannerPhotoCell : ContentView
	{
		public BannerPhotoCell ()
		{
			InitializeComponent ();
		}
	}
}
