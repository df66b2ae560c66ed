using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// The switches of the device family the app runs on, from the app's configuration.
    /// </summary>
    public class DeviceConfig : IDeviceConfig
    {
        private readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;

        public DeviceConfig(IConfigurationContainer<IgoSdkConfiguration> configurationContainer)
        {
            this.configurationContainer = configurationContainer;
        }

        public bool IsChangingSubscriptionEnabled => configurationContainer.Configuration.DeviceConfig.IsChangingSubscriptionEnabled;

        public bool ShowPinForAgreements => configurationContainer.Configuration.DeviceConfig.ShowPinForAgreements;
    }
}
