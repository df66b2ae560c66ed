using Zalmero.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage : BaseContentPage, IRemoveCastFromNavigation
    {
        public RegisterPage()
        {
            InitializeComponent();

            AnalyticsPageName = "Register screen";

            // The XAML's compiled bindings assume a ZalmeroRegisterController, including the
            // agreement rows' tap command, which they reach through the ScrollView's
            // BindingContext.
            BindingContext = GetDependency<ZalmeroRegisterController>();

            IconImageSource = GetFontImageSource("FontIconBook", 24);

            // Safe-area insets stay off on iOS.
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(false);
        }
    }
}
