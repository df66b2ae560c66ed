namespace Dordenor.Player.Plugins.Abstractions.Services
{
    /// <summary>
    ///  Service to manage the http ads insertion with IMA
    /// </summary>
    public interface IIosAdsService : IBaseAdsService
    {

        /// <summary>
        /// Signals that the main content has ended, so that any ads scheduled after it can be
        /// requested.
        /// </summary>
        void NotifyContentCompleted();

        void PauseAd();

        /// <summary>
        /// Requests the ads from google ima sdk
        /// </summary>
        void RequestAds(string adTagUriString, object playerViewController);

        void ResumeAd();

        /// <summary>
        /// The language string is given here, before any ads are requested.
        /// </summary>
        void SetupAdsLoader(string language);

        /// <summary>
        /// Setups the content player, with the same object of the <see cref="RequestAds(string, object)"/>
        /// </summary>
        void SetupContentPlayer(object avPlayer);
    }
}
