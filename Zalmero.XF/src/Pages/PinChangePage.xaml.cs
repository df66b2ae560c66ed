/*
 * Builds the PIN change screen from its XAML, gives it an analytics page name and binds it to a
 * PinChangeController from GetDependency.
 */
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Controllers;

namespace Zalmero.XF.Pages
{
    public partial class PinChangePage : BaseContentPage, IRemoveCastFromNavigation
    {
        public PinChangePage()
        {
            InitializeComponent();

            AnalyticsPageName = "Pin change screen";
            BindingContext = GetDependency<PinChangeController>();
        }
    }
}
