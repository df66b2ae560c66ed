/*
 * Large variant: loads markup, then sets NestedGridView from Carousel, which exists only after
 * InitializeComponent.
 */
using VellaTix.Sdk.XF.Infrastructure;
using VellaTix.Sdk.XF.DordenorGridViewControl;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
	public partial class CarouselBannerListLargeCell : FastCell
	{
		protected override void InitializeCell()
		{
			InitializeComponent();
			NestedGridView = Carousel.NativeGridView;
		}
	}
}
