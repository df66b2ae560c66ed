// Stand-in for ExoPlayer's DefaultMediaSourceFactory: it keeps the ads loader provider it is given,
// which the player asks for the ads loader of a media item with ads. It builds no media sources.
using Com.Google.Android.Exoplayer2.UI;

namespace Com.Google.Android.Exoplayer2.Source
{
	public sealed class DefaultMediaSourceFactory : Java.Lang.Object
	{
		public DefaultMediaSourceFactory(global::Android.Content.Context context)
		{
		}

		public global::Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderProvider AdsLoaderProvider { get; private set; }

		// Ads are not shown by this stand-in, so the view provider is not kept.
		public DefaultMediaSourceFactory SetAdViewProvider(IAdViewProvider adViewProvider) => this;

		public DefaultMediaSourceFactory SetAdsLoaderProvider(global::Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderProvider adsLoaderProvider)
		{
			AdsLoaderProvider = adsLoaderProvider;
			return this;
		}

		public interface IAdsLoaderProvider : global::Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderProvider
		{
		}
	}
}
