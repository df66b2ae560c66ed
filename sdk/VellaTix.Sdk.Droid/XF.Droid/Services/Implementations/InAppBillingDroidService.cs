using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Services.Implementations;

namespace VellaTix.Sdk.XF.Droid.Services.Implementations
{
    /// <summary>
    /// The Google Play store. The app derives it to give the subscription level of its products.
    /// </summary>
    public abstract class InAppBillingDroidService : BaseInAppBillingService, IInAppBillingService
    {
        protected InAppBillingDroidService(IStringsService stringsService, IDeviceConfig deviceConfig,
            IToastService toastService, IUserManager userManager, IUserTransactionsService userTransactionsService,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer, IAlertService alertService)
        {
        }
    }
}
