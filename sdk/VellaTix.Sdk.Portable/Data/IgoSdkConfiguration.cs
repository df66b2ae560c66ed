namespace VellaTix.Sdk.Portable.Data
{
    /// <summary>
    /// The SDK's configuration, read from the app's configuration file when the app starts.
    /// </summary>
    public class IgoSdkConfiguration
    {
        public bool IsLandingPageEnabled { get; set; }

        public bool LoginScreenOnStartEnabled { get; set; }

        public bool IsInAppPurchasesEnabled { get; set; }

        public string DefaultAssetPageKey { get; set; }

        public DeviceConfigSettings DeviceConfig { get; set; } = new DeviceConfigSettings();
    }

    /// <summary>
    /// The switches of the device family, as the configuration gives them.
    /// </summary>
    public class DeviceConfigSettings
    {
        public bool IsChangingSubscriptionEnabled { get; set; }

        public bool ShowPinForAgreements { get; set; }
    }
}
