// Stand-in for the video player that calls the ads plug-in (it is not in this tree): it builds the
// container with the plug-in's module, hands the plug-in its media source factory and its player,
// then plays one ad, whose events the IMA loader stand-in raises, and prints each ad event that the
// plug-in reports.
using System;
using Autofac;
using Com.Google.Ads.Interactivemedia.V3.Api;
using Com.Google.Ads.Interactivemedia.V3.Impl;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Ext.Ima;
using Com.Google.Android.Exoplayer2.Source;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Player.Plugins.Abstractions.Services;
using Dordenor.Player.Plugins.Ads.Droid.AppStart;

namespace AdsPlayer
{
	public static class Program
	{
		public static void Main()
		{
			var builder = new ContainerBuilder();
			builder.RegisterModule(new DordenorPlayerPluginsAdsDroidModule());
			using var container = builder.Build();
			var adsService = container.Resolve<IDroidAdsService>();

			// No Android app runs here, so there is no context to give the factory.
			var factory = (DefaultMediaSourceFactory) adsService.SetupMediaSourceFactory(new DefaultMediaSourceFactory(null), "en");
			var player = StubExoPlayer.Create();
			adsService.SetPlayer(player);
			using var subscription = adsService.OnAdvertEvent.Subscribe(Print);

			// The player asks the factory for the loader of a media item with ads, and IMA plays one ad.
			var loader = (ImaAdsLoader) factory.AdsLoaderProvider.GetAdsLoader(new MediaItem.AdsConfiguration());
			var ad = new Ad { Title = "Spring sale", Description = "Thirty seconds", AdPodInfo = new AdPodInfo { AdPosition = 1, PodIndex = 0, TotalAds = 1 } };
			loader.RaiseAdEvent(new AdEvent(AdEventAdEventType.Loaded, ad));
			player.IsPlayingAd = true;
			player.Duration = 30000;
			loader.RaiseAdEvent(new AdEvent(AdEventAdEventType.Started, ad));
			player.CurrentPosition = 12500;
			loader.RaiseAdEvent(new AdEvent(AdEventAdEventType.AdProgress, ad));
			loader.RaiseAdEvent(new AdEvent(AdEventAdEventType.Midpoint, ad));
			player.CurrentPosition = 30000;
			loader.RaiseAdEvent(new AdEvent(AdEventAdEventType.Completed, ad));
			adsService.Release();
		}

		static void Print(AdvertEventData data)
		{
			Console.Write($"{data.EventType}: \"{data.Title}\" ({data.Description}), ad {data.AdPosition} of {data.TotalAds} in pod {data.PodIndex}");
			if (data.AdPlaybackInfo != null)
				Console.Write($", at {data.AdPlaybackInfo.Progress} s of {data.AdPlaybackInfo.Duration} s, playing: {data.AdPlaybackInfo.IsPlaying}");
			Console.WriteLine();
		}
	}
}
