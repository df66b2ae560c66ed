using VellaTix.Sdk.Abstractions.Services;

namespace VellaTix.Sdk.Portable.Services.Implementations
{
    /// <summary>
    /// Holds the app's configuration; it is unset until the configuration is loaded.
    /// </summary>
    public class ConfigurationContainer<T> : IConfigurationContainer<T>
    {
        public T Configuration { get; set; }
    }

    /// <summary>
    /// Holds the app's runtime data, created empty when the app starts.
    /// </summary>
    public class AppDataContainer<T> : IAppDataContainer<T> where T : new()
    {
        public T Data { get; } = new T();
    }
}
