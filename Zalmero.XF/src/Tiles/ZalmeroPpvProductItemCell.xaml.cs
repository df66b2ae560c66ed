/*
 * Shows a price item tile and picks its frame style from the bound model's selection state each
 * time the binding context changes.
 */
using Zalmero.XF.Controls;
using VellaTix.Sdk.XF.Controls;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Tiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroPpvProductItemCell : ContentView
    {
        public ZalmeroPpvProductItemCell()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // A null or other binding context leaves the frame's current style unchanged.
            if (!(BindingContext is PriceItemTileModel tileModel))
            {
                return;
            }

            // IsSelected is read only here, so the style is set from its value when the binding
            // context changes.
            ExtendedFrame.SetDynamicResource(
                StyleProperty,
                tileModel.IsSelected ? "SelectedPriceItemFrameStyle" : "PriceItemFrameStyle");
        }
    }
}
