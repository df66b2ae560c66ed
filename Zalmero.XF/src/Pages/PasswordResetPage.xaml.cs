using Zalmero.XF.Controls;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace Zalmero.XF.Pages
{
    public partial class PasswordResetPage : BaseContentPage
    {
        public PasswordResetPage()
        {
            var controller = GetDependency<PasswordResetController>();

            // XAML bindings like PasswordResetCommand resolve against this controller.
            BindingContext = controller;
            
            InitializeComponent();

            AnalyticsPageName = "Password reset screen";
            
            // iOS content extends under notch and status bar areas.
            On<iOS>().SetUseSafeArea(false);
        }
    }
}
