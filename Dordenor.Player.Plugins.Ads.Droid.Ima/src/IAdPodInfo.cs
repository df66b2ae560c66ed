/*
 * Binds the Java pod information for one ad: its position within the pod, whether it is a bumper,
 * the maximum duration, the pod index, the time offset and the total ad count. It is reached
 * through IAd.AdPodInfo.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdPodInfo", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker")]
	public interface IAdPodInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// An int returned through "()I"; its base and valid range come from the Java side and are
		/// not fixed by this declaration.
		/// </summary>
		int AdPosition {
			[Register ("getAdPosition", "()I", "GetGetAdPositionHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		bool IsBumper {
			[Register ("isBumper", "()Z", "GetIsBumperHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// A double returned through "()D", like TimeOffset below.
		/// </summary>
		double MaxDuration {
			[Register ("getMaxDuration", "()D", "GetGetMaxDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// An int index returned through "()I"; nothing here bounds its value.
		/// </summary>
		int PodIndex {
			[Register ("getPodIndex", "()I", "GetGetPodIndexHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		double TimeOffset {
			[Register ("getTimeOffset", "()D", "GetGetTimeOffsetHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		int TotalAds {
			[Register ("getTotalAds", "()I", "GetGetTotalAdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}
}
