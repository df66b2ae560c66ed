using System;
using System.Collections.Generic;
using Autofac.Features.Indexed;
using VellaTix.Sdk.Abstractions.Infrastructure;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// The app's pages by key: the page type and its view parameters.
    /// </summary>
    public class FormsPagesConfigurationManager : IViewsConfigurationManager<IViewDefinition>
    {
        protected readonly IIndex<string, IPagesConfig> pagesConfigs;
        protected readonly IUserManager userManager;
        protected readonly ITilesLayoutService tilesLayoutService;

        /// <summary>
        /// Settings are a master-detail page on iOS tablets.
        /// </summary>
        protected readonly bool isMasterDetailSettingsPageEnabled =
            Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet;

        public FormsPagesConfigurationManager(IIndex<string, IPagesConfig> pagesConfigs, IUserManager userManager,
            ITilesLayoutService tilesLayoutService)
        {
            this.pagesConfigs = pagesConfigs;
            this.userManager = userManager;
            this.tilesLayoutService = tilesLayoutService;
        }

        protected virtual IDictionary<string, (Type, BaseViewParameters)> GetPageTypesMap()
        {
            // The SDK's own pages are registered by the app's start path, which a later issue
            // writes.
            throw new NotImplementedException();
        }
    }
}
