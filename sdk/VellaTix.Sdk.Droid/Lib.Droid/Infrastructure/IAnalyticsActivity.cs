namespace VellaTix.Sdk.Lib.Droid.Infrastructure
{
    /// <summary>
    /// Marks an activity whose screens are reported to analytics.
    /// </summary>
    public interface IAnalyticsActivity
    {
    }
}
