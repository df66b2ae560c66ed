/*
 * Loads the cell's markup, then exposes the carousel's native grid view as NestedGridView.
 */
using VellaTix.Sdk.XF.Infrastructure;
using VellaTix.Sdk.XF.DordenorGridViewControl;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
	public partial class CarouselBannerListCell : FastCell
	{
		protected override void InitializeCell()
		{
			InitializeComponent();
			NestedGridView = Carousel.NativeGridView;
		}
	}
}
