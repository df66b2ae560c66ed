/*
 * Holds the settings for the Nurago tracker and is passed to ITrackingService.Init as one of its
 * ITrackerConfiguration entries. Beyond the shared logging and user fields, it adds a config URL,
 * device, player and media ids, and a clip type string for each video type.
 */
using System.Collections.Generic;

namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class NuragoTrackerConfiguration : ITrackerConfiguration
    {
        /// <summary>
        /// The map is null until assigned. Indexing it with a TrackingVideoType that has no entry
        /// throws KeyNotFoundException, while TryGetValue does not.
        /// </summary>
        public Dictionary<TrackingVideoType, string> ClipTypesMappings { get; set; }

        public string ConfigUrl { get; set; }

        public string DeviceId { get; set; }

        public bool IsLoggingEnabled { get; set; }

        public string MediaId { get; set; }

        public string PlayerId { get; set; }

        [System.Obsolete("In new nurago version, this is not used")]
        public string ServiceBaseUrl { get; set; }

        [System.Obsolete("In new nurago version, this is not used")]
        public string ServiceEndPoint { get; set; }

        public int StartTimeMinutesMargin { get; set; }

        public string UserId { get; set; }
    }
}
