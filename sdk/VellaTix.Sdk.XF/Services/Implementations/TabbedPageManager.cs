using System;
using Ipott.Social.Abstractions.Services;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms;
using VellaTix.Sdk.XF.Helpers;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// Builds the app's tabbed main page and its toolbar.
    /// </summary>
    public abstract class TabbedPageManager : ITabbedPageManager
    {
        protected readonly INavigationService navigationService;
        protected readonly IViewsConfigurationManager<IViewDefinition> viewsConfigurationManager;

        protected readonly bool isMasterDetailSettingsPageEnabled = DeviceIdiomHelper.IsIosTablet;

        public TabbedPageManager(IAppDataContainer<VellaTixSdkAppData> appDataContainer,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            IContextMenuService contextMenuService, IExternalLinksService externalLinksService,
            INavigationService navigationService, IScreenDimensionsManager screenDimensionsManager,
            IStringsService stringsService, IViewsConfigurationManager<IViewDefinition> viewsConfigurationManager,
            IPagesManager pagesManager, IUserManager userManager, IAccountViewsService accountViewsService,
            IDeviceConfig deviceConfig)
        {
            this.navigationService = navigationService;
            this.viewsConfigurationManager = viewsConfigurationManager;
        }

        /// <summary>
        /// One tab per view of the views configuration, in its order: the view's page (given the
        /// view's CMS page codename, if it names one) in a navigation page, with the settings
        /// button in its toolbar.
        /// </summary>
        public virtual TabbedPage CreateTabbedPage()
        {
            var tabbedPage = new TabbedPage();
            foreach (var view in viewsConfigurationManager.Views)
            {
                var pageType = viewsConfigurationManager.GetPageType(view.Key);
                var page = (Page)(view.PageCodename == null ? Activator.CreateInstance(pageType) : Activator.CreateInstance(pageType, view.PageCodename));
                page.ToolbarItems.Add(SettingsToolbarItem);
                tabbedPage.Children.Add(new NavigationPage(page) { Title = page.Title, IconImageSource = page.IconImageSource });
            }

            return tabbedPage;
        }

        /// <summary>
        /// The toolbar button that opens the settings page.
        /// </summary>
        protected abstract ToolbarItem SettingsToolbarItem { get; }

        protected FontImageSource GetFontImageSource(string resourceKey)
        {
            return PageResources.GetFontImageSource(resourceKey, 24, null);
        }
    }
}
