namespace VellaTix.Sdk.Portable.Data
{
    /// <summary>
    /// The SDK's configuration, sent by the backend when the app starts.
    /// </summary>
    public class IgoSdkConfiguration
    {
        public bool IsLandingPageEnabled { get; set; }

        public bool LoginScreenOnStartEnabled { get; set; }

        public bool IsInAppPurchasesEnabled { get; set; }

        public string DefaultAssetPageKey { get; set; }
    }
}
