using System;

namespace VellaTix.Sdk.Portable.Data
{
    /// <summary>
    /// Settings an app is built with. The backend's address is taken from the environment
    /// variable named by BackendUrlVariable when it is set.
    /// </summary>
    public abstract class AppSettings
    {
        public const string BackendUrlVariable = "VELLATIX_BACKEND_URL";

        private readonly string defaultBackendUrl;

        protected AppSettings(string defaultBackendUrl)
        {
            this.defaultBackendUrl = defaultBackendUrl;
        }

        public string BackendUrl
        {
            get
            {
                var fromEnvironment = Environment.GetEnvironmentVariable(BackendUrlVariable);
                return string.IsNullOrWhiteSpace(fromEnvironment) ? defaultBackendUrl : fromEnvironment;
            }
        }
    }
}
