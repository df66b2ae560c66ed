/*
 * Compiled XAML resource dictionary, with a helper that builds a template producing small rounded,
 * shadowless frames.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Resources
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class XamlStyleOverrides : ResourceDictionary
    {
        public XamlStyleOverrides()
        {
            // Loads the resources declared in the paired XAML.
            this.InitializeComponent();
        }

        internal static DataTemplate CreateBarItemTemplate()
        {
            // The lambda runs once per created item, so each item gets its own frame; a radius of
            // 2 is half the 4 height, which rounds the ends fully.
            return new DataTemplate(() => new Frame
            {
                WidthRequest = 16d,
                HeightRequest = 4d,
                Padding = new Thickness(0d),
                CornerRadius = 2f,
                HasShadow = false
            });
        }
    }
}
