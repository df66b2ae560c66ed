using System;
using Dordenor.Player.Plugins.Abstractions.Data;

namespace Dordenor.Player.Plugins.Abstractions.Services
{
    /// <summary>
    /// Members shared by the Android and iOS ad-insertion services.
    /// </summary>
    public interface IBaseAdsService
    {
        AdPlaybackInfo GetAdPlaybackInfo();


        void SkipAd();

        /// <summary>
        /// Release memory from any used resources in the ads service.
        /// This does not dispose the service, just release.
        /// Is faster to recover from release than dispose, and it can reuse the loader, for example.
        /// </summary>
        void Release();

        /// <summary>
        /// Stream of ad events. Subscribers receive an AdvertEventData for each AdvertEventType
        /// raised.
        /// </summary>
        IObservable<AdvertEventData> OnAdvertEvent { get; }
    }
}
