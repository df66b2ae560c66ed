// Stand-in for ExoPlayer's IMA extension (com.google.android.exoplayer2.ext.ima.ImaAdsLoader): a
// loader built with an ad event listener and IMA settings, which hands the ad events it is given to
// that listener until it is released. It keeps the player it is given but loads and plays no ads.
using System;
using Com.Google.Ads.Interactivemedia.V3.Api;
using Com.Google.Android.Exoplayer2.Source.Ads;
using Com.Google.Android.Exoplayer2.UI;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2.Ext.Ima
{
	public sealed class ImaAdsLoader : Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoader
	{
		IAdEventAdEventListener adEventListener;

		ImaAdsLoader(IAdEventAdEventListener adEventListener, IImaSdkSettings imaSdkSettings)
		{
			this.adEventListener = adEventListener;
			ImaSdkSettings = imaSdkSettings;
		}

		public IImaSdkSettings ImaSdkSettings { get; }

		// What the IMA SDK does for each event of the ads it plays.
		public void RaiseAdEvent(IAdEvent adEvent)
		{
			adEventListener?.OnAdEvent(adEvent);
		}

		// The player that the ads would play in.
		public IPlayer Player { get; private set; }

		public void SetPlayer(IPlayer player)
		{
			Player = player;
		}

		// A released loader raises no more ad events.
		public void Release()
		{
			adEventListener = null;
		}

		public void Start(AdsMediaSource adsMediaSource, DataSpec adTagDataSpec, Java.Lang.Object adsId, IAdViewProvider adViewProvider, IAdsLoaderEventListener eventListener)
			=> throw new NotSupportedException("This stand-in builds no ads media source.");

		public void Stop(AdsMediaSource adsMediaSource, IAdsLoaderEventListener eventListener)
			=> throw new NotSupportedException("This stand-in builds no ads media source.");

		public void HandlePrepareComplete(AdsMediaSource adsMediaSource, int adGroupIndex, int adIndexInAdGroup)
			=> throw new NotSupportedException("This stand-in builds no ads media source.");

		public void HandlePrepareError(AdsMediaSource adsMediaSource, int adGroupIndex, int adIndexInAdGroup, Java.IO.IOException exception)
			=> throw new NotSupportedException("This stand-in builds no ads media source.");

		public sealed class Builder : Java.Lang.Object
		{
			IAdEventAdEventListener adEventListener;
			IImaSdkSettings imaSdkSettings;

			public Builder(global::Android.Content.Context context)
			{
			}

			public Builder SetAdEventListener(IAdEventAdEventListener adEventListener)
			{
				this.adEventListener = adEventListener;
				return this;
			}

			public Builder SetImaSdkSettings(IImaSdkSettings imaSdkSettings)
			{
				this.imaSdkSettings = imaSdkSettings;
				return this;
			}

			public ImaAdsLoader Build() => new ImaAdsLoader(adEventListener, imaSdkSettings);
		}
	}
}
