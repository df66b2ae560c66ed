/*
 * Key names for Youbora settings, set out in three blocks separated by blank lines: account and
 * connection options, group names, and content fields.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public static class YouboraSettingsConstants
    {
        public static string AccountCode = "accountCode";
        public static string Username = "username";
        public static string HttpSecure = "httpSecure";
        public static string ParseHLS = "parseHLS";

        public static string Media = "media";
        public static string Properties = "properties";
        public static string Network = "network";
        public static string Ads = "ads";
        public static string ExtraParams = "extraParams";

        public static string Title = "title";
        public static string Duration = "duration";
        public static string AdsExpected = "adsExpected";
        public static string Campaign = "campaign";
        /// <summary>
        /// Category and Program use the generic keys param1 and param2 instead of keys matching
        /// their own names, so a lookup by "category" or "program" finds nothing.
        /// </summary>
        public static string Category = "param1";
        public static string IsLive = "isLive";
        public static string Title2 = "title2";
        public static string Program = "param2";
    }
}
