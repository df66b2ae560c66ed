/*
 * Builds the iOS portrait settings page, binding its view to the settings controller.
 */
using Zalmero.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsIosPortraitPage : BaseContentPage
    {
        public SettingsIosPortraitPage()
        {
            InitializeComponent();

            AnalyticsPageName = "Settings screen";
            // The controller comes from GetDependency and is not created here.
            BindingContext = GetDependency<ZalmeroSettingsController>();
        }
    }
}
