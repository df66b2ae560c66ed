namespace VellaTix.Sdk.Portable.Data
{
    /// <summary>
    /// Settings an app is built with.
    /// </summary>
    public abstract class AppSettings
    {
        /// <summary>
        /// The address of the platform's server that the app calls.
        /// </summary>
        public abstract string BackendUrl { get; }
    }
}
