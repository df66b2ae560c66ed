/*
 * A content view whose layout comes entirely from its compiled XAML, with no code-behind logic or
 * state.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using VellaTix.Sdk.XF.Helpers;
using VellaTix.Sdk.XF.Tiles.Models;
using VellaTix.Sdk.XF.Controls;

namespace Zalmero.XF.Tiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroPriceItemCell : ContentView
    {
        public ZalmeroPriceItemCell()
        {
            // Builds the XAML-defined children; without this call the view shows no content.
            InitializeComponent();
        }
    }
}
