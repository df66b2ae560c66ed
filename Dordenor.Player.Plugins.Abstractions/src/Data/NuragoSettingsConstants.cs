/*
 * Lower-case key names for Nurago tracking settings, one per piece of content or player metadata.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public static class NuragoSettingsConstants
    {
        /// <summary>
        /// Each key is a plain string, so a reader that matches on these values gets a different
        /// entry if one is changed.
        /// </summary>
        public static string AirDate = "airdate";
        public static string ChannelName = "channel";
        public static string ClipQuality = "clipquality";
        public static string ClipReleaseTime = "clipreleasetime";
        public static string ClipType = "cliptype";
        /// <summary>
        /// DeviceId and PlayerId also exist as properties on NuragoTrackerConfiguration; these
        /// constants are only their key names.
        /// </summary>
        public static string DeviceId = "deviceid";
        /// <summary>
        /// Episode, player and video durations are kept under three separate keys, so setting one
        /// does not fill the others.
        /// </summary>
        public static string EpisodeDuration = "episodeduration";
        public static string EpisodeId = "episodeid";
        public static string PlayerDuration = "playerduration";
        public static string PlayerId = "playerid";
        public static string ProgramName = "programname";
        public static string SeasonId = "seasonid";
        public static string VideoCategory = "videocategory";
        public static string VideoDuration = "videoduration";
        public static string VideoId = "videoid";
        public static string VideoName = "videoname";
        public static string VideoPartId = "videopartid";
        public static string VideoTitle = "videotitle";
    }
}
