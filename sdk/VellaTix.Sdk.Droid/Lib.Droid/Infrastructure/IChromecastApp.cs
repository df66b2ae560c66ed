namespace VellaTix.Sdk.Lib.Droid.Infrastructure
{
    /// <summary>
    /// Marks an application that casts.
    /// </summary>
    public interface IChromecastApp
    {
    }
}
