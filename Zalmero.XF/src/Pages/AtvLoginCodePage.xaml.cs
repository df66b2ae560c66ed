/*
 * Code-behind for a login code page; it binds to a controller fetched through the SDK dependency
 * lookup, and each text change asks that controller to refresh the login button's enabled state.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AtvLoginCodePage : VellaTix.Sdk.XF.Pages.BaseContentPage
    {
        public AtvLoginCodePage()
        {
	        // Set before InitializeComponent so bindings built from the XAML already see the
	        // controller.
	        BindingContext = GetDependency<VellaTix.Sdk.XF.Controllers.AtvLoginCodeController>();
            InitializeComponent();
            AnalyticsPageName = "AndroidTV login code screen";

            // Turns off iOS safe-area insets for this page.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<Xamarin.Forms.PlatformConfiguration.iOS>(), false);
        }

        /// <summary>
        /// A null BindingContext skips the call, but a context of another type makes the cast
        /// throw.
        /// </summary>
        private void CodeChange_OnTextChanged(object sender, TextChangedEventArgs e)
        {
	        ((VellaTix.Sdk.XF.Controllers.AtvLoginCodeController)BindingContext)?.SetIsLoginButtonEnabled();
        }
    }
}
