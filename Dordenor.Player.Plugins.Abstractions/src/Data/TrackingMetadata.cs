/*
 * Describes the content being played, and is handed to trackers through
 * ITrackingService.SetMetadata.
 */
using System;

namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class TrackingMetadata
    {
        /// <summary>
        /// AirDate and ClipReleaseTime are nullable, but Start and Stop are not, so an unset Start
        /// or Stop holds DateTimeOffset.MinValue rather than null.
        /// </summary>
        public DateTimeOffset? AirDate { get; set; }

        public string ChannelCodename { get; set; }

        public string ContentChannel { get; set; }

        public DateTimeOffset? ClipReleaseTime { get; set; }

        public string Codename { get; set; }

        /// <summary>
        /// An int, so fractional seconds are lost, and it reads zero when never set.
        /// </summary>
        public int DurationSeconds { get; set; }

        public string EpisodeId { get; set; }

        public string EpisodeTitle { get; set; }

        public string Genre { get; set; }

        public bool IsNuragoEnabled { get; set; }

        public string MainGenre { get; set; }

        /// <summary>
        /// Held as a string, not a number, so no numeric check applies to it.
        /// </summary>
        public string SeasonNumber { get; set; }

        public DateTimeOffset Start { get; set; }

        public DateTimeOffset Stop { get; set; }

        public string Title { get; set; }

        public string VideoPartId { get; set; }

        /// <summary>
        /// VideoType reads Catchup when never set, because Catchup is the first TrackingVideoType
        /// member.
        /// </summary>
        public TrackingVideoType VideoType { get; set; }
        public string Program { get; set; }
        public string SeriesId { get; set; }
        public string ContentId { get; set; }
    }
}
