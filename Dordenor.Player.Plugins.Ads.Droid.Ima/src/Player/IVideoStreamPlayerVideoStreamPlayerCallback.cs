/*
 * Declares the callbacks a stream player uses to report playback and user events to an object
 * registered through IVideoStreamPlayer.AddCallback, with each Register attribute mapping a method
 * to its Java counterpart by name and JNI signature.
 */
using Android.Runtime;
namespace Com.Google.Ads.Interactivemedia.V3.Api.Player
{
    [Register("com/google/ads/interactivemedia/v3/api/player/VideoStreamPlayer$VideoStreamPlayerCallback", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerVideoStreamPlayerCallbackInvoker")]
    public interface IVideoStreamPlayerVideoStreamPlayerCallback : IJavaObject
    {
        [Register("onContentComplete", "()V", "GetOnContentCompleteHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerVideoStreamPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void OnContentComplete();

        [Register("onPause", "()V", "GetOnPauseHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerVideoStreamPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void OnPause();

        [Register("onResume", "()V", "GetOnResumeHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerVideoStreamPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void OnResume();

        /// <summary>
        /// The only method here taking a Java String, as its (Ljava/lang/String;)V signature shows.
        /// </summary>
        [Register("onUserTextReceived", "(Ljava/lang/String;)V", "GetOnUserTextReceived_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerVideoStreamPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void OnUserTextReceived(string p0);

        /// <summary>
        /// Unlike OnVolumeChanged on the ad-player callback, its (I)V signature carries only an int
        /// and no AdMediaInfo.
        /// </summary>
        [Register("onVolumeChanged", "(I)V", "GetOnVolumeChanged_IHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayerVideoStreamPlayerCallbackInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
        void OnVolumeChanged(int p0);

    }
}
