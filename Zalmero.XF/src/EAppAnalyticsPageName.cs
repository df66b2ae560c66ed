using System;

namespace Zalmero.XF
{
    /// <summary>
    /// Screens reported to analytics under a shared name.
    /// </summary>
    public enum EAppAnalyticsPageName
    {
        SettingsPage
    }

    public static class EAppAnalyticsPageNameExtensions
    {
        /// <summary>
        /// The settings screen reports as "Settings screen", the name the other settings pages use.
        /// </summary>
        public static string GetAnalyticsPageName(this EAppAnalyticsPageName pageName)
        {
            switch (pageName)
            {
                case EAppAnalyticsPageName.SettingsPage:
                    return "Settings screen";
                default:
                    throw new ArgumentOutOfRangeException(nameof(pageName), pageName, null);
            }
        }
    }
}
