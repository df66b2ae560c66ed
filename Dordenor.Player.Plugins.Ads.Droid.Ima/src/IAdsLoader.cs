/*
 * Binds the Java ads loader, the entry point for fetching ads. Error and loaded listeners are
 * attached with the Add methods, and a request is then issued with RequestAds or RequestStream.
 * Because RequestAds returns void, its results can only reach the caller through an
 * IAdsLoaderAdsLoadedListener, whose event carries an IAdsManager or IStreamManager, or through an
 * IAdErrorEventAdErrorListener. Release and ContentComplete take no arguments and return nothing.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdsLoader", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker")]
	public interface IAdsLoader : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Exposes the loader's IImaSdkSettings as a read-only property; the interface declares no
		/// setter.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettings Settings {
			[Register ("getSettings", "()Lcom/google/ads/interactivemedia/v3/api/ImaSdkSettings;", "GetGetSettingsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Each Add method has a matching Remove method with the same JNI parameter type, so the
		/// listener registered here can be detached with the same interface type.
		/// </summary>
		[Register ("addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetAddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0);

		[Register ("addAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V", "GetAddAdsLoadedListener_Lcom_google_ads_interactivemedia_v3_api_AdsLoader_AdsLoadedListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddAdsLoadedListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListener p0);

		/// <summary>
		/// "()V" means no arguments and no result, so any effect must be seen through the
		/// registered listeners.
		/// </summary>
		[Register ("contentComplete", "()V", "GetContentCompleteHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void ContentComplete ();

		[Register ("release", "()V", "GetReleaseHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Release ();

		[Register ("removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetRemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0);

		[Register ("removeAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V", "GetRemoveAdsLoadedListener_Lcom_google_ads_interactivemedia_v3_api_AdsLoader_AdsLoadedListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveAdsLoadedListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListener p0);

		/// <summary>
		/// Returns void ("…;)V"), so listeners must be added before this call for them to be
		/// present when results are delivered.
		/// </summary>
		[Register ("requestAds", "(Lcom/google/ads/interactivemedia/v3/api/AdsRequest;)V", "GetRequestAds_Lcom_google_ads_interactivemedia_v3_api_AdsRequest_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RequestAds (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequest p0);

		/// <summary>
		/// Unlike RequestAds, this returns a Java String directly, as well as whatever the
		/// listeners later receive.
		/// </summary>
		[Register ("requestStream", "(Lcom/google/ads/interactivemedia/v3/api/StreamRequest;)Ljava/lang/String;", "GetRequestStream_Lcom_google_ads_interactivemedia_v3_api_StreamRequest_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		string RequestStream (global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest p0);
	}
}
