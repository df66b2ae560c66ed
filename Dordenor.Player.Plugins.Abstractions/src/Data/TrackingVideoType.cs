/*
 * The playback modes a tracked video can be in; Catchup, as member zero, is the default value.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public enum TrackingVideoType
    {
        Catchup,
        Live,
        LiveRestart,
        Pvr,
        Vod
    }
}
