/*
 * Binds the Java ad event, which carries the ad it concerns, a string map of extra data, and a
 * type value from the nested Java enum AdEvent$AdEventType.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdEvent", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdEventInvoker")]
	public interface IAdEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		global::Com.Google.Ads.Interactivemedia.V3.Api.IAd Ad {
			[Register ("getAd", "()Lcom/google/ads/interactivemedia/v3/api/Ad;", "GetGetAdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// java.util.Map surfaces as IDictionary of string to string; the key and value types come
		/// from this declaration alone.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string> AdData {
			[Register ("getAdData", "()Ljava/util/Map;", "GetGetAdDataHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// The nested Java type AdEvent$AdEventType becomes AdEventAdEventType, with the '$'
		/// dropped and the two names joined.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.AdEventAdEventType Type {
			[Register ("getType", "()Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventType;", "GetGetTypeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}
}
