/*
 * Init receives the tracker configurations, and the Handle methods and setters then report player
 * lifecycle, user actions and playback details.
 */
using Dordenor.Player.Plugins.Abstractions.Data;
using System.Collections.Generic;

namespace Dordenor.Player.Plugins.Abstractions.Services
{
    public interface ITrackingService
    {
        /// <summary>
        /// The list can mix configuration types, such as Nurago and Youbora entries, behind
        /// ITrackerConfiguration.
        /// </summary>
        void Init(List<ITrackerConfiguration> trackersConfigurations);

        /// <summary>
        /// trackSelector is optional and defaults to null.
        /// </summary>
        void HandlePlayerInitialized(object trackSelector = null);

        void HandlePlayerReleased();

        void HandleRestartPressed();

        void HandleSeekToLivePressed();

        void HandleVideoPaused();

        void HandleVideoResumed();

        /// <summary>
        /// Player and the bandwidth meter are typed as object, so the caller and the implementation
        /// must agree on their concrete types.
        /// </summary>
        object Player { get; set; }

        void SetMetadata(TrackingMetadata trackingMetadata);
        void SetContentUrl(string contentUrl);
        void SetIsFullscreen(bool isFullscreen);
        void FireError(string code, string msg, string errorMetadata);
        void SetBandwidthMeter(object bandWidthMeterObject);
        void SetRendition(string rendition);
        void SetSubtitlesVisibility(bool areTurnOn);
    }
}
