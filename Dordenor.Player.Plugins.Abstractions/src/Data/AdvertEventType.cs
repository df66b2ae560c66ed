/*
 * The kinds of advert lifecycle event carried in AdvertEventData.EventType.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public enum AdvertEventType
    {
        /// <summary>
        /// Members are numbered implicitly from zero in order, so inserting one shifts the value of
        /// every later member.
        /// </summary>
        Completed,
        ContentPauseRequested,
        ContentResumeRequested,
        Loaded,
        AdProgressUpdated,
        Paused,
        Resumed,
        Started,
        AllAdsCompleted,
        LastPostrollCompleted,
        AdBuffering,
        Skipped,
        Tapped
    }
}
