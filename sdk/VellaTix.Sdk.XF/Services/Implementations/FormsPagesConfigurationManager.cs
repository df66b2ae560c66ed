using System;
using System.Collections.Generic;
using Autofac.Features.Indexed;
using VellaTix.Sdk.Abstractions.Infrastructure;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using Xamarin.Forms;
using VellaTix.Sdk.XF.Helpers;
using VellaTix.Sdk.XF.Pages;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// The app's pages by key: the page type and its view parameters.
    /// </summary>
    public class FormsPagesConfigurationManager : IViewsConfigurationManager<IViewDefinition>
    {
        protected readonly IIndex<string, IPagesConfig> pagesConfigs;

        protected readonly bool isMasterDetailSettingsPageEnabled = DeviceIdiomHelper.IsIosTablet;

        public FormsPagesConfigurationManager(IIndex<string, IPagesConfig> pagesConfigs, IUserManager userManager,
            ITilesLayoutService tilesLayoutService)
        {
            this.pagesConfigs = pagesConfigs;
        }

        private IDictionary<string, (Type, BaseViewParameters)> pageTypesMap;

        /// <summary>
        /// The views of the pages configuration of the platform the app runs on.
        /// </summary>
        public IReadOnlyList<IViewDefinition> Views => pagesConfigs[Device.RuntimePlatform].Views;

        public Type GetPageType(string key)
        {
            pageTypesMap = pageTypesMap ?? GetPageTypesMap();
            return pageTypesMap[key].Item1;
        }

        /// <summary>
        /// The page types by key: the SDK's own pages; the app's manager adds its pages.
        /// </summary>
        protected virtual IDictionary<string, (Type, BaseViewParameters)> GetPageTypesMap()
        {
            return new Dictionary<string, (Type, BaseViewParameters)>
            {
                ["Web"] = (typeof(WebPage), new BaseViewParameters("Web")),
                ["Home"] = (typeof(SectionsPage), new BaseViewParameters("Home")),
                ["Search"] = (typeof(SearchPage), new BaseViewParameters("Search")),
                ["SectionContent"] = (typeof(SectionContentPage), new BaseViewParameters("SectionContent"))
            };
        }
    }
}
