using System;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.XF.Abstractions;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// Moves between the application's pages: a page is pushed on the navigation stack of the
    /// page shown, on the main thread. Pages named by a key take their type from the views
    /// configuration.
    /// </summary>
    public class NavigationService : INavigationService, INavigationPages, INavigationModals, INavigationPopups
    {
        private readonly Application application;
        private readonly IViewsConfigurationManager<IViewDefinition> viewsConfigurationManager;

        public NavigationService(Application application, IViewsConfigurationManager<IViewDefinition> viewsConfigurationManager)
        {
            this.application = application;
            this.viewsConfigurationManager = viewsConfigurationManager;
        }

        public INavigationPages NavigationPages => this;

        public INavigationModals NavigationModals => this;

        public INavigationPopups NavigationPopups => this;

        /// <summary>
        /// The last modal page, else the main page; in a tabbed page its selected tab, and in a
        /// navigation page the page on top of its stack.
        /// </summary>
        public Page CurrentPage
        {
            get
            {
                var modalStack = application.MainPage?.Navigation.ModalStack;
                var page = modalStack?.Count > 0 ? modalStack[modalStack.Count - 1] : application.MainPage;
                if (page is TabbedPage tabbedPage)
                {
                    page = tabbedPage.CurrentPage;
                }

                return page is NavigationPage navigationPage ? navigationPage.CurrentPage : page;
            }
        }

        public object CurrentController => CurrentPage?.BindingContext;

        public Task NavigateToAsync(string key, object parameter = null)
        {
            return PushAsync(viewsConfigurationManager.GetPageType(key), parameter);
        }

        public Task NavigateToAsync<TPage>() where TPage : Page
        {
            return PushAsync(typeof(TPage), null);
        }

        private Task PushAsync(Type pageType, object parameter)
        {
            return Device.InvokeOnMainThreadAsync(() =>
            {
                var page = parameter == null
                    ? (Page)Activator.CreateInstance(pageType)
                    : (Page)Activator.CreateInstance(pageType, parameter);
                return CurrentPage.Navigation.PushAsync(page);
            });
        }

        // The members below are written by the issues whose jobs use them.

        public void RemovePageFromNavigationStack<TPage>() where TPage : Page => throw new NotImplementedException();

        public Task OpenModalAsync(string key, object parameter = null, bool animated = true) => throw new NotImplementedException();

        public Task CloseModalAsync() => throw new NotImplementedException();

        public Task OpenPopupAsync(string key, object parameter = null) => throw new NotImplementedException();

        public Task ClosePopupAsync() => throw new NotImplementedException();

        public Task GoBackAsync() => throw new NotImplementedException();

        public Task CloseAllPagesAsync() => throw new NotImplementedException();

        public T GetPage<T>() where T : Page => throw new NotImplementedException();
    }
}
