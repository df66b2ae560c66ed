/*
 * Fast cell around a carousel control; it loads markup on initialization and passes appearance and
 * binding changes on to the control.
 */
using VellaTix.Sdk.XF.Infrastructure;
using VellaTix.Sdk.XF.DordenorGridViewControl;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles.RealmViewCells
{
	public partial class CarouselBannerPhotoCell : FastCell
	{
		protected override void InitializeCell()
		{
			InitializeComponent();
		}

		public override void OnCellAppearing()
		{
			base.OnCellAppearing();

			CarouselControl.InitializeCarouselMovement();
		}

		public override void OnCellDisappeared()
		{
			base.OnCellDisappeared();

			// Disappearing runs the same re-initialization as appearing, so the carousel movement
			// is reset on both transitions.
			CarouselControl.InitializeCarouselMovement();
		}

		public override void OnBindingContextUpdated(bool isNewBindingContext)
		{
			base.OnBindingContextUpdated(isNewBindingContext);

			// Passes on whether the binding context is new, after the base cell has handled it.
			CarouselControl.OnBindingContextUpdated(isNewBindingContext);
		}
	}
}
