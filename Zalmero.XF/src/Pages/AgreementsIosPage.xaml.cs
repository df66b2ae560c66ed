/*
 * Builds a page bound to a dependency-resolved controller that is told whether the page was opened
 * from settings.
 */
using Zalmero.XF.Controllers;
using VellaTix.Sdk.XF.Pages;

namespace Zalmero.XF.Pages
{
    public partial class AgreementsIosPage : BaseContentPage, IRemoveCastFromNavigation
    {
        public AgreementsIosPage(bool navigatedFromSettings = false)
        {
            var controller = GetDependency<ZalmeroAgreementsController>();
            controller.SetParameter(navigatedFromSettings);
            BindingContext = controller;

            // The binding context is set first, so bindings created here already see the
            // controller.
            InitializeComponent();

            AnalyticsPageName = "Agreements screen";
        }
    }
}
