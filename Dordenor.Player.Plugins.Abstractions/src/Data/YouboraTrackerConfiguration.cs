/*
 * Settings for the Youbora tracker: the shared logging and user fields plus an account code and an
 * app name and version.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class YouboraTrackerConfiguration : ITrackerConfiguration
    {
        public string AccountCode { get; set; }

        public bool IsLoggingEnabled { get; set; }

        public string UserId { get; set; }

        public string AppName { get; set; }

        public string AppVersion { get; set; }
    }
}
