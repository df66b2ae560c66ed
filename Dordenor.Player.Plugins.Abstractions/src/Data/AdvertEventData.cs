/*
 * The payload pushed through OnAdvertEvent on the ads services. EventType says what happened, and
 * the nullable position, pod and total counts may be left null.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class AdvertEventData
    {
        public AdPlaybackInfo AdPlaybackInfo { get; set; }

        public int? AdPosition { get; set; }

        public string Description { get; set; }

        public AdvertEventType EventType { get; set; }

        public int? PodIndex { get; set; }

        public string Title { get; set; }

        public int? TotalAds { get; set; }
    }
}
