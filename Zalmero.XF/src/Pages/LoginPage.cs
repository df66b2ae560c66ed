using Zalmero.XF.Controllers;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : BaseContentPage, IRemoveCastFromNavigation
    {
        private readonly LoginController controller;

        public LoginPage()
        {
            InitializeComponent();
            AnalyticsPageName = "Login screen";
            // The field is typed LoginController but resolved as ZalmeroLoginController, so the
            // XAML bindings (x:DataType LoginController) see the subclass's behaviour through the
            // base contract.
            controller = GetDependency<ZalmeroLoginController>();
            BindingContext = controller;
            IconImageSource = GetFontImageSource("FontIconPerson", 24, null);

            // Safe-area insets are off on iOS, so content may run under the notch and home
            // indicator.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<Xamarin.Forms.PlatformConfiguration.iOS>(), false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Null check covers the case where dependency resolution returned no controller.
            controller?.OnAppearing();
        }
    }
}
