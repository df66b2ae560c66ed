using Xamarin.Forms;

namespace Zalmero.XF.Controls
{
    /// <summary>
    /// Frame around a product tile. IsSelected switches its style between the
    /// "SelectedPriceItemFrameStyle" and "PriceItemFrameStyle" resources, as the pay-per-view tile
    /// does for its frame.
    /// </summary>
    public class ZalmeroProductFrameControl : Frame
    {
        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(
                nameof(IsSelected),
                typeof(bool),
                typeof(ZalmeroProductFrameControl),
                propertyChanged: OnIsSelectedChanged);

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        private static void OnIsSelectedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ZalmeroProductFrameControl)bindable).SetDynamicResource(
                StyleProperty,
                (bool)newValue ? "SelectedPriceItemFrameStyle" : "PriceItemFrameStyle");
        }
    }
}
