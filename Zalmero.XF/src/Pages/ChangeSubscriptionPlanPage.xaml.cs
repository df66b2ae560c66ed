/*
 * Shows a page that gets its controller through GetDependency, binds to it, passes it the incoming
 * parameter, and then loads the XAML layout.
 */
using Zalmero.XF.Controllers;
using Zalmero.XF.Models;
using VellaTix.Sdk.XF.Pages;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ChangeSubscriptionPlanPage : BaseContentPage
    {
        public ChangeSubscriptionPlanPage (ChangeSubscriptionPlanParameter parameter)
        {
            var c = GetDependency<ChangeSubscriptionPlanController>( );

            BindingContext = c;

            // Done before InitializeComponent, so the bindings it creates see the controller with
            // the parameter already applied.
            c.SetParameter (parameter);

            InitializeComponent ();

            AnalyticsPageName = "Change subscription plan screen";

            // On iOS, keeps content inside the safe area.
            On<iOS>().SetUseSafeArea(true);
        }
    }
}
