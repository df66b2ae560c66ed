using System;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.XF.Constants;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// Makes the tabbed page the application's main page, on the main thread. A logged-in user
    /// whose billing address is missing gives it first: the billing data page, opened from the
    /// login, is the main page until then.
    /// </summary>
    public class StartupPagesManager : IStartupPagesManager
    {
        private readonly Application application;
        private readonly ITabbedPageManager tabbedPageManager;
        private readonly IUserManager userManager;
        private readonly IViewsConfigurationManager<IViewDefinition> viewsConfigurationManager;

        public StartupPagesManager(Application application, ITabbedPageManager tabbedPageManager, IUserManager userManager,
            IViewsConfigurationManager<IViewDefinition> viewsConfigurationManager)
        {
            this.application = application;
            this.tabbedPageManager = tabbedPageManager;
            this.userManager = userManager;
            this.viewsConfigurationManager = viewsConfigurationManager;
        }

        public Task ShowMainPageAsync()
        {
            return Device.InvokeOnMainThreadAsync(() =>
            {
                if (!userManager.IsLoggedIn || !userManager.UserProfile.IsBillingAddressMissing)
                {
                    application.MainPage = tabbedPageManager.CreateTabbedPage();
                    return;
                }

                var billingPageType = viewsConfigurationManager.GetPageType(PageKeys.PostalData);
                if (!billingPageType.IsInstanceOfType((application.MainPage as NavigationPage)?.RootPage))
                {
                    application.MainPage = new NavigationPage((Page)Activator.CreateInstance(billingPageType, PageKeys.Login));
                }
            });
        }
    }
}
