using Zalmero.XF.Controllers;
using Zalmero.Portable;
using VellaTix.Sdk.Portable;
using VellaTix.Sdk.XF.Commanding;
using VellaTix.Sdk.XF.Converters;
using VellaTix.Sdk.XF.Pages;
using Xamarin.CommunityToolkit.Markup;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using VellaTix.Sdk.Abstractions;

namespace Zalmero.XF.Pages
{
    public partial class PriceListPage : BaseTemplatedPage
    {
        public PriceListPage() : base("PriceList")
        {
            Init(false);
        }

        public PriceListPage(bool isRegistrationStep) : base("PriceList")
        {
            Init(isRegistrationStep);
        }

        /// <summary>
        /// Both constructors route here so the controller is bound before InitializeComponent runs,
        /// letting XAML bindings resolve against it from the start. The analytics name is fixed and
        /// is not the "PriceList" passed to the base.
        /// </summary>
        void Init(bool isRegistrationStep)
        {
            AnalyticsPageName = "Price list screen";

            SetBindingContext(isRegistrationStep);

            InitializeComponent();
            // Only applies on iOS; other platforms ignore it.
            On<iOS>().SetUseSafeArea(true);
        }

        void SetBindingContext(bool isRegistrationStep)
        {
            // The controller receives the registration flag before becoming the binding context.
            var con = GetDependency<ZalmeroPriceListPageController>();
            con.SetParameter(isRegistrationStep);
            BindingContext = con;
        }
    }
}
