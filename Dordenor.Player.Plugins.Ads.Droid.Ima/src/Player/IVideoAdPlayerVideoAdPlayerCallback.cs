/*
 * Declares the managed side of a Java callback interface through which an ad player reports each
 * ad's lifecycle events back to the ads SDK. Each method carries a Register attribute whose Java
 * name and JNI signature must match the Java method exactly. Its connector names a handler on the
 * invoker type given at the interface level, so calls between Java and .NET are routed by those
 * strings, not by the C# names. All events but one take an AdMediaInfo saying which ad they
 * concern.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api.Player
{
    /// <summary>
    /// The third argument names the invoker type used to wrap a Java object that implements this
    /// interface when it reaches managed code, so renaming that type without updating this string
    /// breaks the wrapping. Extending IJavaObject means implementers must be Java-peer objects
    /// rather than plain .NET classes.
    /// </summary>
    [Register("com/google/ads/interactivemedia/v3/api/player/VideoAdPlayer$VideoAdPlayerCallback", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker")]
    public interface IVideoAdPlayerVideoAdPlayerCallback : IJavaObject
    {
        /// <summary>
        /// The JNI signature lists two object parameters, an AdMediaInfo and a VideoProgressUpdate,
        /// and the trailing V marks a void return.
        /// </summary>
        [Register("onAdProgress", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;Lcom/google/ads/interactivemedia/v3/api/player/VideoProgressUpdate;)V", "GetOnAdProgress_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Lcom_google_ads_interactivemedia_v3_api_player_VideoProgressUpdate_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnAdProgress(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0, global::Com.Google.Ads.Interactivemedia.V3.Api.Player.VideoProgressUpdate p1);

        [Register("onBuffering", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetOnBuffering_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnBuffering(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);

        /// <summary>
        /// Its signature is ()V, with no AdMediaInfo, so unlike every other method in this
        /// interface this event is not tied to a single ad.
        /// </summary>
        [Register("onContentComplete", "()V", "GetOnContentCompleteHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnContentComplete();

        [Register("onEnded", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetOnEnded_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnEnded(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);

        [Register("onError", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetOnError_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnError(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);

        [Register("onLoaded", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetOnLoaded_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnLoaded(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);

        [Register("onPause", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetOnPause_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnPause(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);

        [Register("onPlay", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetOnPlay_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnPlay(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);

        [Register("onResume", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetOnResume_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnResume(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);

        [Register("onVolumeChanged", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;I)V", "GetOnVolumeChanged_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_IHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        public abstract void OnVolumeChanged(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0, int p1);

    }
}
