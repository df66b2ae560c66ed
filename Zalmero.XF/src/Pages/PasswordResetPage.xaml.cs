/*
 * Builds the password reset screen: it uses a controller fetched from the base page as its binding
 * context, loads the XAML, names the screen for analytics and lets iOS content fill the whole
 * screen.
 */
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
            BindingContext = GetDependency<PasswordResetController>();
            
            InitializeComponent();

            AnalyticsPageName = "Password reset screen";
            
            // Content can extend under the iOS status bar and home indicator; this
            // platform-specific setting has no effect on other platforms.
            On<iOS>().SetUseSafeArea(false);
        }
    }
}
