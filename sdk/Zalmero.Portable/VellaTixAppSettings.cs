using VellaTix.Sdk.Portable.Data;

namespace Zalmero.Portable
{
    /// <summary>
    /// The brand's build settings. The backend runs on this machine unless the environment
    /// variable AppSettings.BackendUrlVariable names another address.
    /// </summary>
    public class VellaTixAppSettings : AppSettings
    {
        public VellaTixAppSettings() : base("http://127.0.0.1:5080")
        {
        }

        /// <summary>
        /// The Cast receiver application: the Default Media Receiver.
        /// </summary>
        public string CastAppId => "CC1AD845";
    }
}
