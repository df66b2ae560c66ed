using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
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
            return Device.InvokeOnMainThreadAsync(() => CurrentPage.Navigation.PushAsync(CreatePage(pageType, parameter)));
        }

        private static Page CreatePage(Type pageType, object parameter)
        {
            return parameter == null
                ? (Page)Activator.CreateInstance(pageType)
                : (Page)Activator.CreateInstance(pageType, parameter);
        }

        /// <summary>
        /// Takes the pages of this type out of the current navigation stack, below its top page.
        /// </summary>
        public void RemovePageFromNavigationStack<TPage>() where TPage : Page
        {
            var navigation = CurrentPage.Navigation;
            foreach (var page in navigation.NavigationStack.Take(navigation.NavigationStack.Count - 1).OfType<TPage>().ToList())
            {
                navigation.RemovePage(page);
            }
        }

        /// <summary>
        /// Shows the page of the key over the app's pages.
        /// </summary>
        public Task OpenModalAsync(string key, object parameter = null, bool animated = true)
        {
            var pageType = viewsConfigurationManager.GetPageType(key);
            return Device.InvokeOnMainThreadAsync(() =>
                application.MainPage.Navigation.PushModalAsync(CreatePage(pageType, parameter), animated));
        }

        /// <summary>
        /// Closes the top modal page, if one is shown.
        /// </summary>
        public Task CloseModalAsync()
        {
            return Device.InvokeOnMainThreadAsync(async () =>
            {
                if (application.MainPage.Navigation.ModalStack.Count > 0)
                {
                    await application.MainPage.Navigation.PopModalAsync();
                }
            });
        }

        public Task OpenPopupAsync(string key, object parameter = null)
        {
            var pageType = viewsConfigurationManager.GetPageType(key);
            return Device.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.PushAsync((PopupPage)CreatePage(pageType, parameter)));
        }

        public Task ClosePopupAsync()
        {
            return PopupNavigation.Instance.PopAsync();
        }

        /// <summary>
        /// Leaves the current page: a page pushed in the current navigation goes back to the one
        /// below, else the top modal page closes.
        /// </summary>
        public Task GoBackAsync()
        {
            return Device.InvokeOnMainThreadAsync(async () =>
            {
                var navigation = CurrentPage.Navigation;
                if (navigation.NavigationStack.Count > 1)
                {
                    await navigation.PopAsync();
                }
                else if (application.MainPage.Navigation.ModalStack.Count > 0)
                {
                    await application.MainPage.Navigation.PopModalAsync();
                }
            });
        }

        /// <summary>
        /// Goes back to the first page of every tab of the main page; modal pages stay.
        /// </summary>
        public Task CloseAllPagesAsync()
        {
            return Device.InvokeOnMainThreadAsync(async () =>
            {
                foreach (var navigationPage in MainPages().OfType<NavigationPage>())
                {
                    await navigationPage.PopToRootAsync(false);
                }
            });
        }

        /// <summary>
        /// The shown page of this type: a modal page, or a page of the main page's tabs and their
        /// navigation stacks.
        /// </summary>
        public T GetPage<T>() where T : Page
        {
            var modals = application.MainPage?.Navigation.ModalStack ?? Array.Empty<Page>();
            return modals.Reverse().Concat(MainPages())
                .SelectMany(page => page is NavigationPage navigationPage ? navigationPage.Navigation.NavigationStack.Reverse() : new[] { page })
                .OfType<T>()
                .FirstOrDefault();
        }

        private IEnumerable<Page> MainPages()
        {
            var mainPage = application.MainPage;
            return mainPage is TabbedPage tabbedPage ? tabbedPage.Children : mainPage == null ? Array.Empty<Page>() : new[] { mainPage };
        }
    }
}
