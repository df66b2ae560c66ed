/*
 * Declares the C# interface over a Java ad manager. It offers read-only properties for progress,
 * the current ad and whether custom playback is used; add and remove methods for error and event
 * listeners; and the lifecycle calls Init, Focus and Destroy. Unlike the other interfaces here, it
 * lists no IJavaObject base directly and instead inherits from Player.IAdProgressProvider. The two
 * Java overloads named init are told apart only by their JNI signatures, ()V and
 * (Lcom/google/ads/interactivemedia/v3/api/AdsRenderingSettings;)V, and by their distinct
 * connectors, GetInitHandler and GetInit_Lcom_..._Handler. The listener types are Java nested
 * interfaces, written with a $ in JNI and flattened into one C# name.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']"
	[Register ("com/google/ads/interactivemedia/v3/api/BaseManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker")]
	public interface IBaseManager : global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='getAdProgressInfo' and count(parameter)=0]"
		global::Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfo AdProgressInfo {
			// Binds to getAdProgressInfo with signature
			// ()Lcom/google/ads/interactivemedia/v3/api/AdProgressInfo;. Only a getter is
			// registered, and the result is declared non-nullable, which is a compile-time
			// annotation only.
			[Register ("getAdProgressInfo", "()Lcom/google/ads/interactivemedia/v3/api/AdProgressInfo;", "GetGetAdProgressInfoHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='getCurrentAd' and count(parameter)=0]"
		global::Com.Google.Ads.Interactivemedia.V3.Api.IAd? CurrentAd {
			// Binds to getCurrentAd, which returns com/google/ads/interactivemedia/v3/api/Ad bound
			// as IAd. It is declared nullable, so callers must handle a null result.
			[Register ("getCurrentAd", "()Lcom/google/ads/interactivemedia/v3/api/Ad;", "GetGetCurrentAdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='isCustomPlaybackUsed' and count(parameter)=0]"
		bool IsCustomPlaybackUsed {
			// Binds to isCustomPlaybackUsed with signature ()Z. Java's is prefix is kept in the C#
			// name, unlike get-prefixed getters, which lose their prefix; only a getter exists.
			[Register ("isCustomPlaybackUsed", "()Z", "GetIsCustomPlaybackUsedHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='addAdErrorListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdErrorEvent.AdErrorListener']]"
		[Register ("addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetAddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='addAdEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdEvent.AdEventListener']]"
		[Register ("addAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V", "GetAddAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddAdEventListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='focus' and count(parameter)=0]"
		[Register ("focus", "()V", "GetFocusHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Focus ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Init ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdsRenderingSettings']]"
		[Register ("init", "(Lcom/google/ads/interactivemedia/v3/api/AdsRenderingSettings;)V", "GetInit_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Init (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettings p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='removeAdErrorListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdErrorEvent.AdErrorListener']]"
		[Register ("removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetRemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='removeAdEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdEvent.AdEventListener']]"
		[Register ("removeAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V", "GetRemoveAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveAdEventListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener p0);
	}
}
