/*
 * A mutable snapshot of one ad's playback, returned by GetAdPlaybackInfo on the ads services.
 */
using System;


namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class AdPlaybackInfo
    {
        public double Duration { get; set; }

        public double Progress { get; set; }

        public bool IsPlaying { get; set; }
    }
}
