/*
 * Exposes a Java stream-player interface to .NET so the ads SDK can drive a host player and query
 * its state. It inherits content-progress and volume queries from two other bound interfaces. It
 * adds loading, transport control, ad-break and ad-period notifications, and callback
 * registration. Each member's Register attribute ties it to a Java method by name and JNI
 * signature, so those strings must stay in step with the Java side.
 */
using Android.Runtime;
namespace Com.Google.Ads.Interactivemedia.V3.Api.Player
{
    [Register("com/google/ads/interactivemedia/v3/api/player/VideoStreamPlayer", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker")]
    public interface IVideoStreamPlayer : IContentProgressProvider, IVolumeProvider
    {
        /// <summary>
        /// Pairs with RemoveCallback, which takes the same callback type, declared in the next
        /// file.
        /// </summary>
        [Register("addCallback", "(Lcom/google/ads/interactivemedia/v3/api/player/VideoStreamPlayer$VideoStreamPlayerCallback;)V", "GetAddCallback_Lcom_google_ads_interactivemedia_v3_api_player_VideoStreamPlayer_VideoStreamPlayerCallback_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void AddCallback(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerVideoStreamPlayerCallback p0);

        /// <summary>
        /// The Java signature takes a String and a java.util.List, which this binding presents as a
        /// list of string-to-string dictionaries, one dictionary per element of that Java list.
        /// </summary>
        [Register("loadUrl", "(Ljava/lang/String;Ljava/util/List;)V", "GetLoadUrl_Ljava_lang_String_Ljava_util_List_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void LoadUrl(string p0, System.Collections.Generic.IList<System.Collections.Generic.IDictionary<string, string>> p1);

        [Register("onAdBreakEnded", "()V", "GetOnAdBreakEndedHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void OnAdBreakEnded();

        [Register("onAdBreakStarted", "()V", "GetOnAdBreakStartedHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void OnAdBreakStarted();

        [Register("onAdPeriodEnded", "()V", "GetOnAdPeriodEndedHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void OnAdPeriodEnded();

        [Register("onAdPeriodStarted", "()V", "GetOnAdPeriodStartedHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void OnAdPeriodStarted();

        [Register("pause", "()V", "GetPauseHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void Pause();

        [Register("removeCallback", "(Lcom/google/ads/interactivemedia/v3/api/player/VideoStreamPlayer$VideoStreamPlayerCallback;)V", "GetRemoveCallback_Lcom_google_ads_interactivemedia_v3_api_player_VideoStreamPlayer_VideoStreamPlayerCallback_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void RemoveCallback(global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerVideoStreamPlayerCallback p0);

        [Register("resume", "()V", "GetResumeHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void Resume();

        /// <summary>
        /// The J in the signature is a Java long, so the position crosses as a 64-bit value, and
        /// this declaration does not fix its unit.
        /// </summary>
        [Register("seek", "(J)V", "GetSeek_JHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void Seek(long p0);
    }
}
