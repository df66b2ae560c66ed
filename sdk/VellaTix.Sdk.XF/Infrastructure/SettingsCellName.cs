/*
 * Names the rows the settings page can show. With no explicit values, each member's number is its
 * position, from 0 for ZALMEROSettings up to 35 for DeleteAccount.
 */
namespace VellaTix.Sdk.XF.Infrastructure
{
    /// <summary>
    /// The rows of the settings page.
    /// </summary>
    public enum SettingsCellName
    {
        /// <summary>
        /// Inserting or reordering members changes the numbers of the members after them wherever a
        /// number rather than a name is kept.
        /// </summary>
        ZALMEROSettings,
        Account,
        Profile,
        Activation,
        SubscriptionManagement,
        ManageProducts,
        RestorePurchases,
        PackagesSection,
        WatchingPackagesSubscription,
        DroidProductsSection,
        IosProductsSection,
        Membership,
        Wellalix,
        ChangePostalData,
        ChangePassword,
        Bookmark,
        Connect,
        Disconnect,
        SignOut,
        Application,
        Notifications,
        ErrorReporting,
        Analytics,
        GeoBlockingCityName,
        OptOut,
        About,
        AppVersion,
        Legal,
        PrivacyPolicy,
        TermsAndConditions,
        TermsAndConditionsAvai,
        Help,
        Feedback,
        ChangePin,
        Agreements,
        DeleteAccount
    }
}
