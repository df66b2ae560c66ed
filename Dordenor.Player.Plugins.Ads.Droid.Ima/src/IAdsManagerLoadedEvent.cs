/*
 * Binds the Java event delivered to IAdsLoaderAdsLoadedListener; it carries the resulting
 * IAdsManager or IStreamManager together with the user request context.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker")]
	public interface IAdsManagerLoadedEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Returns the IAdsManager peer that callers then drive through Start, Pause, Resume and
		/// the other commands.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsManager AdsManager {
			[Register ("getAdsManager", "()Lcom/google/ads/interactivemedia/v3/api/AdsManager;", "GetGetAdsManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// The stream counterpart of AdsManager, declared as a separate property with its own
		/// handler.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamManager StreamManager {
			[Register ("getStreamManager", "()Lcom/google/ads/interactivemedia/v3/api/StreamManager;", "GetGetStreamManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Typed as Java.Lang.Object, like IAdErrorEvent.UserRequestContext, so callers must cast
		/// it to the type they supplied.
		/// </summary>
		global::Java.Lang.Object UserRequestContext {
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}
}
