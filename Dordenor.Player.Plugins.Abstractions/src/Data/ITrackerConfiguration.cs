/*
 * The settings every tracker configuration shares; ITrackingService.Init receives a list of these.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public interface ITrackerConfiguration
    {
        bool IsLoggingEnabled { get; set; }
        string UserId { get; set; }
    }
}
