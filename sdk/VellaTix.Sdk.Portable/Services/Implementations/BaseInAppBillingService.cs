using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.InAppBilling;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;

namespace VellaTix.Sdk.Portable.Services.Implementations
{
    /// <summary>
    /// The app store, through Plugin.InAppBilling. Each platform derives its own service; each app
    /// knows the subscription levels of its own products.
    /// </summary>
    public abstract class BaseInAppBillingService : IInAppBillingService
    {
        protected readonly IStringsService stringsService;
        protected readonly IDeviceConfig deviceConfig;
        protected readonly IToastService toastService;
        protected readonly IUserManager userManager;
        protected readonly IUserTransactionsService userTransactionsService;
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;
        protected readonly IAlertService alertService;

        protected BaseInAppBillingService(IStringsService stringsService, IDeviceConfig deviceConfig,
            IToastService toastService, IUserManager userManager, IUserTransactionsService userTransactionsService,
            IConfigurationContainer<IgoSdkConfiguration> configurationContainer, IAlertService alertService)
        {
            this.stringsService = stringsService;
            this.deviceConfig = deviceConfig;
            this.toastService = toastService;
            this.userManager = userManager;
            this.userTransactionsService = userTransactionsService;
            this.configurationContainer = configurationContainer;
            this.alertService = alertService;
        }

        public abstract SubscriptionLevel GetSubscriptionLevel(string externalProductId);

        public async Task<List<InAppBillingProduct>> GetProductsDetailsAsync(ItemType itemType, string[] productIds)
        {
            var billing = CrossInAppBilling.Current;
            if (!await billing.ConnectAsync())
            {
                throw new InvalidOperationException("The app store is not reachable.");
            }

            try
            {
                return (await billing.GetProductInfoAsync(itemType, productIds)).ToList();
            }
            finally
            {
                await billing.DisconnectAsync();
            }
        }
    }
}
