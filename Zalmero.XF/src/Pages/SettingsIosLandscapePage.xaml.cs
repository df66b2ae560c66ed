/*
 * Builds the settings page from compiled XAML, names it for analytics, and binds it to a settings
 * controller.
 */
using Zalmero.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsIosLandscapePage : BaseContentPage
    {
        public SettingsIosLandscapePage()
        {
            InitializeComponent();

            AnalyticsPageName = "Settings screen";

            // The page's XAML bindings resolve their paths against the controller returned here.
            BindingContext = GetDependency<ZalmeroSettingsController>();
        }
    }
}
