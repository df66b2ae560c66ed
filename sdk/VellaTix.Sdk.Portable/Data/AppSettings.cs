namespace VellaTix.Sdk.Portable.Data
{
    /// <summary>
    /// Settings an app is built with.
    /// </summary>
    public abstract class AppSettings
    {
    }
}
