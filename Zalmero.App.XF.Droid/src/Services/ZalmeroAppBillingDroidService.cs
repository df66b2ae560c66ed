/*
 * Maps a store product id to a subscription level by looking for marker substrings in it, on top
 * of the inherited Android in-app billing service.
 */
using System;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services.Implementations;
using VellaTix.Sdk.XF.Droid.Services.Implementations;

namespace Zalmero.App.XF.Droid.Services
{
    public class ZalmeroAppBillingDroidService : InAppBillingDroidService
    {
        public ZalmeroAppBillingDroidService(IStringsService stringsService, IDeviceConfig deviceConfig,
            IToastService toastService, IUserManager userManager, IUserTransactionsService userTransactionsService,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer, IAlertService alertService) : base(stringsService,
            deviceConfig, toastService, userManager, userTransactionsService, configurationContainer, alertService)
        {
        }

        /// <summary>
        /// Matching is case-sensitive and checks "premium" before "basic". So "premium_basic" gives
        /// Premium, and "Basic_x" gives Medium. Any id with neither marker, including an empty one,
        /// falls through to Medium; a null id throws.
        /// </summary>
        public override SubscriptionLevel GetSubscriptionLevel(string externalProductId)
        {
            if (externalProductId.Contains("premium"))
            {
                return SubscriptionLevel.Premium;
            }

            if (externalProductId.Contains("basic"))
            {
                return SubscriptionLevel.Basic;
            }

            return SubscriptionLevel.Medium;
        }
    }
}
