/*
 * Binds the Java ads manager, which extends IBaseManager and IAdProgressProvider, so members
 * declared there apply to it as well. It adds cue points and no-argument void commands for
 * starting, pausing, resuming, skipping, clicking, discarding an ad break and requesting the next
 * one.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdsManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker")]
	public interface IAdsManager : global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager, global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider {

		/// <summary>
		/// Elements are Java.Lang.Float peers rather than C# floats, so each must be unboxed, for
		/// example with FloatValue(), before doing arithmetic.
		/// </summary>
		global::System.Collections.Generic.IList<global::Java.Lang.Float> AdCuePoints {
			[Register ("getAdCuePoints", "()Ljava/util/List;", "GetGetAdCuePointsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Every command below has the "()V" signature: no arguments and no return value, so any
		/// result appears only through events.
		/// </summary>
		[Register ("clicked", "()V", "GetClickedHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Clicked ();

		[Register ("discardAdBreak", "()V", "GetDiscardAdBreakHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void DiscardAdBreak ();

		[Register ("pause", "()V", "GetPauseHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Pause ();

		[Register ("requestNextAdBreak", "()V", "GetRequestNextAdBreakHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RequestNextAdBreak ();

		[Register ("resume", "()V", "GetResumeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Resume ();

		[Register ("skip", "()V", "GetSkipHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Skip ();

		/// <summary>
		/// Start is bound like the other commands; this interface enforces no order among them.
		/// </summary>
		[Register ("start", "()V", "GetStartHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Start ();

	}
}
