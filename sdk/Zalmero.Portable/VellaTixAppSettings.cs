using System;
using VellaTix.Sdk.Portable.Data;

namespace Zalmero.Portable
{
    /// <summary>
    /// The brand's build settings.
    /// </summary>
    public class VellaTixAppSettings : AppSettings
    {
        /// <summary>
        /// The Cast receiver application: the Default Media Receiver.
        /// </summary>
        public string CastAppId => "CC1AD845";

        /// <summary>
        /// The platform's server: on this machine, unless ZALMERO_BACKEND_URL names another address.
        /// </summary>
        public override string BackendUrl => Environment.GetEnvironmentVariable("ZALMERO_BACKEND_URL") ?? "http://127.0.0.1:5080/";
    }
}
