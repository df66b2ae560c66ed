/*
 * Binds the Java callback AdsLoader$AdsLoadedListener, through which IAdsLoader hands back the
 * outcome of a request.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker")]
	public interface IAdsLoaderAdsLoadedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Receives one IAdsManagerLoadedEvent and returns nothing; the manager to use is read from
		/// that event's AdsManager or StreamManager.
		/// </summary>
		[Register ("onAdsManagerLoaded", "(Lcom/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent;)V", "GetOnAdsManagerLoaded_Lcom_google_ads_interactivemedia_v3_api_AdsManagerLoadedEvent_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void OnAdsManagerLoaded (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEvent p0);

	}
}
