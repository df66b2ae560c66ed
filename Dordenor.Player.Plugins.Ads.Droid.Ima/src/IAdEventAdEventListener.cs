/*
 * Binds the Java callback AdEvent$AdEventListener, whose single OnAdEvent method receives each
 * IAdEvent.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListenerInvoker")]
	public interface IAdEventAdEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes one IAdEvent and returns nothing; callers read the event's Type and Ad to decide
		/// what happened.
		/// </summary>
		[Register ("onAdEvent", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent;)V", "GetOnAdEvent_Lcom_google_ads_interactivemedia_v3_api_AdEvent_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListenerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void OnAdEvent (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEvent p0);

	}
}
