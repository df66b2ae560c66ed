/*
 * Adapts the SDK start actions for this app. The constructor passes every injected service
 * unchanged to the base class, then loads a configuration that applies no age rating. The module
 * registers it as one shared instance that serves both IStartActions and IBootstrapData.
 */
namespace Zalmero.XF.AppStart
{
    using VellaTix.Sdk.Abstractions.Services;
    using VellaTix.Sdk.Portable.Data;
    using VellaTix.Sdk.Portable.Services;
    using VellaTix.Sdk.XF.AppStart;
    using VellaTix.Sdk.XF.Services;

    public class ZalmeroStartActions : IgoStartActions
    {
        public ZalmeroStartActions(
            IAppUpdateService appUpdateService, 
            IChromecastService chromecastService, 
            IConnectionStateManager connectionStateManager, 
            INavigationService navigationService, 
            IServiceModeService serviceModeService, 
            IClearCacheService clearCacheService, 
            IAppDataContainer<VellaTixSdkAppData> vellaTixSdkAppDataContainer, 
            IUserManager userManager, 
            IStartupPagesManager startupPagesManager, 
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer, 
            IRealTimeEpgService realTimeEpgService, 
            VellaTix.Sdk.Abstractions.Models.IDeviceConfig deviceConfig)
            : base(
                appUpdateService, 
                chromecastService, 
                connectionStateManager, 
                navigationService, 
                serviceModeService, 
                clearCacheService, 
                vellaTixSdkAppDataContainer, 
                userManager, 
                startupPagesManager, 
                configurationContainer, 
                realTimeEpgService, 
                deviceConfig)
        {
            // The base constructor has already finished with all twelve dependencies when this
            // line runs. Because the instance is a singleton, this age rating load happens once
            // per container.
            this.LoadAgeRating(new VellaTix.Sdk.Abstractions.Data.AgeRating.NoAgeRatingConfiguration());
        }
    }
}
