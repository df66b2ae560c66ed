using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Abstractions.Data.AgeRating;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Services;

namespace VellaTix.Sdk.XF.AppStart
{
    /// <summary>
    /// The app's start: the pages it opens with, and the data it loads first.
    /// </summary>
    public class IgoStartActions : IStartActions, IBootstrapData
    {
        protected readonly IStartupPagesManager startupPagesManager;

        private IAgeRatingConfiguration ageRatingConfiguration;

        public IgoStartActions(IAppUpdateService appUpdateService, IChromecastService chromecastService,
            IConnectionStateManager connectionStateManager, INavigationService navigationService,
            IServiceModeService serviceModeService, IClearCacheService clearCacheService,
            IAppDataContainer<VellaTixSdkAppData> vellaTixSdkAppDataContainer, IUserManager userManager,
            IStartupPagesManager startupPagesManager, IConfigurationContainer<IgoSdkConfiguration> configurationContainer,
            IRealTimeEpgService realTimeEpgService, IDeviceConfig deviceConfig)
        {
            this.startupPagesManager = startupPagesManager;
        }

        /// <summary>
        /// Sets how the app rates content by age.
        /// </summary>
        protected void LoadAgeRating(IAgeRatingConfiguration ageRatingConfiguration)
        {
            this.ageRatingConfiguration = ageRatingConfiguration;
        }

        /// <summary>
        /// Shows the app's main page in place of whatever is shown.
        /// </summary>
        public virtual Task ResetNavigationAsync()
        {
            return startupPagesManager.ShowMainPageAsync();
        }
    }
}
