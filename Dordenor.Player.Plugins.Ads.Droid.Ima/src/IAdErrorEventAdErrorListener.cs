/*
 * Binds the Java nested callback type AdErrorEvent$AdErrorListener; a C# implementation is
 * registered with IAdsLoader.AddAdErrorListener and receives IAdErrorEvent values through
 * OnAdError.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListenerInvoker")]
	public interface IAdErrorEventAdErrorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The single callback takes one IAdErrorEvent named p0 and returns nothing ("…;)V"), so an
		/// error can only be reported back through the event object.
		/// </summary>
		[Register ("onAdError", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent;)V", "GetOnAdError_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListenerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void OnAdError (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEvent p0);

	}
}
