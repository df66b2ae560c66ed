/*
 * Binds the Java progress snapshot for a playing ad: break and period durations, the current time
 * and duration, the ad's position and the total ad count.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdProgressInfo", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker")]
	public interface IAdProgressInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// A double returned through "()D"; it is separate from Duration and AdPeriodDuration and
		/// is read through its own handler.
		/// </summary>
		double AdBreakDuration {
			[Register ("getAdBreakDuration", "()D", "GetGetAdBreakDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		double AdPeriodDuration {
			[Register ("getAdPeriodDuration", "()D", "GetGetAdPeriodDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// AdPosition and TotalAds share names with IAdPodInfo, but they are registered against
		/// IAdProgressInfoInvoker, so they read this object and not the pod info.
		/// </summary>
		int AdPosition {
			[Register ("getAdPosition", "()I", "GetGetAdPositionHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// A double returned through "()D"; together with Duration it gives the point reached
		/// within the ad.
		/// </summary>
		double CurrentTime {
			[Register ("getCurrentTime", "()D", "GetGetCurrentTimeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		double Duration {
			[Register ("getDuration", "()D", "GetGetDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		int TotalAds {
			[Register ("getTotalAds", "()I", "GetGetTotalAdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}
}
