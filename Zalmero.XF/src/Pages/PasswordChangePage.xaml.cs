/*
 * Builds the password change page: it loads the page's XAML, sets the name used for analytics, and
 * binds the page to a PasswordChangeController obtained from GetDependency.
 */
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Pages;

namespace Zalmero.XF.Pages
{
    public partial class PasswordChangePage : BaseContentPage, IRemoveCastFromNavigation
    {
        public PasswordChangePage()
        {
            InitializeComponent();
            AnalyticsPageName = "Password change screen";
            BindingContext = GetDependency<PasswordChangeController>();
        }
    }
}
