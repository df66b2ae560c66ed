using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// Makes the tabbed page the application's main page, on the main thread.
    /// </summary>
    public class StartupPagesManager : IStartupPagesManager
    {
        private readonly Application application;
        private readonly ITabbedPageManager tabbedPageManager;

        public StartupPagesManager(Application application, ITabbedPageManager tabbedPageManager)
        {
            this.application = application;
            this.tabbedPageManager = tabbedPageManager;
        }

        public Task ShowMainPageAsync()
        {
            return Device.InvokeOnMainThreadAsync(() => application.MainPage = tabbedPageManager.CreateTabbedPage());
        }
    }
}
