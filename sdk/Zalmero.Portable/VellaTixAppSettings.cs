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
    }
}
