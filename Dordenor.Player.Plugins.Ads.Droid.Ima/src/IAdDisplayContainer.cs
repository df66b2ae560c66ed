/*
 * Binds the Java ad display container, which extends IBaseDisplayContainer and adds one read-write
 * Player property holding the IVideoAdPlayer used to play ads.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdDisplayContainer", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdDisplayContainerInvoker")]
	public interface IAdDisplayContainer : global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer {
		global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayer Player {
			[Register ("getPlayer", "()Lcom/google/ads/interactivemedia/v3/api/player/VideoAdPlayer;", "GetGetPlayerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// "(L…VideoAdPlayer;)V" takes one VideoAdPlayer and returns nothing; Player is the
			// only property with a setter anywhere in this group of interfaces.
			[Register ("setPlayer", "(Lcom/google/ads/interactivemedia/v3/api/player/VideoAdPlayer;)V", "GetSetPlayer_Lcom_google_ads_interactivemedia_v3_api_player_VideoAdPlayer_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

	}
}
