/*
 * Builds the page by resolving a controller, giving it the asset model, making it the binding
 * context and then loading the XAML layout.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Pages;
using Zalmero.XF.Controllers;
using FFImageLoading.Forms;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PpvPurchaseSummaryPage : BaseTemplatedPage, IRemoveCastFromNavigation
    {
        public PpvPurchaseSummaryPage(AssetPageModel parameter)
        {
            base.AnalyticsPageName = "PpvPurchaseSummary";

            var controller = GetDependency<PpvPurchaseSummaryController>();

            controller.SetParameter(parameter);
            
            // The binding context is set before InitializeComponent, so the XAML bindings resolve
            // against a controller that already holds the parameter.
            BindingContext = controller;
            
            InitializeComponent();

            // Keeps content inside the iOS safe area.
            On<iOS>().SetUseSafeArea(true);
        }
    }
}
