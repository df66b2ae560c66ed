/*
 * Binds the Java event passed to an error listener; it exposes the AdError that occurred and the
 * user request context object.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdErrorEvent", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventInvoker")]
	public interface IAdErrorEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// AdError is a bound class rather than an interface, so it needs no invoker of its own to
		/// be used here.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.AdError Error {
			[Register ("getError", "()Lcom/google/ads/interactivemedia/v3/api/AdError;", "GetGetErrorHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Typed as the general Java.Lang.Object, so callers must cast it to whatever type was
		/// supplied with the request.
		/// </summary>
		global::Java.Lang.Object UserRequestContext {
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}
}
