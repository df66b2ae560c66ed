/*
 * Sets up a page by loading its compiled XAML, naming it for analytics, binding it to a controller
 * fetched as a dependency, and giving it a font-based icon.
 */
using Zalmero.XF.Controllers;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsAndroidPage : BaseContentPage
    {
        public SettingsAndroidPage()
        {
            InitializeComponent();

            AnalyticsPageName = EAppAnalyticsPageName.SettingsPage.GetAnalyticsPageName();
            // The XAML bindings resolve against this controller, not against the page.
            BindingContext = GetDependency<ZalmeroSettingsController>();
            IconImageSource = GetFontImageSource(AppSdkTexts.FontIconSettings);
        }
    }
}
