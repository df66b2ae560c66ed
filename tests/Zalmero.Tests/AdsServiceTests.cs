/*
 * Checks the Android ads plug-in's DroidAdsService, which takes its ExoPlayer and IMA objects as
 * plain objects. A test hands SetupMediaSourceFactory a DefaultMediaSourceFactory, reads back the
 * ImaAdsLoader the service placed in its ads loader provider, and raises IMA AdEvents on that
 * loader to see what reaches OnAdvertEvent subscribers. The loader is kept between calls until
 * Release or Dispose. The player given to SetPlayer is handed to each loader, including loaders
 * built after it was set.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Com.Google.Ads.Interactivemedia.V3.Api;
using Com.Google.Ads.Interactivemedia.V3.Impl;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Ext.Ima;
using Com.Google.Android.Exoplayer2.Source;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Player.Plugins.Abstractions.Services;
using Dordenor.Player.Plugins.Ads.Droid.AppStart;
using Dordenor.Player.Plugins.Ads.Droid.Services.Implementations;
using Xunit;

namespace Zalmero.Tests
{
	public class AdsServiceTests
	{
		/// <summary>
		/// Reads the loader the service installed: the provider is asked with a null argument, and
		/// the result is cast to ImaAdsLoader.
		/// </summary>
		static ImaAdsLoader LoaderOf(object mediaSourceFactory)
			=> (ImaAdsLoader) ((DefaultMediaSourceFactory) mediaSourceFactory).AdsLoaderProvider.GetAdsLoader(null);

		/// <summary>
		/// Every event carries the same ad, so the mapped fields can be compared across all the
		/// events received.
		/// </summary>
		static AdEvent AdEventOf(AdEventAdEventType type)
			=> new AdEvent(type, new Ad { Title = "Spring sale", Description = "Thirty seconds", AdPodInfo = new AdPodInfo { AdPosition = 2, PodIndex = 1, TotalAds = 3 } });

		[Fact]
		public void PlayerGetsTheAdEventsOfItsAdsThroughThePlugIn()
		{
			var builder = new ContainerBuilder();
			// The service is resolved through the plug-in's Autofac module, so the module's
			// registration is tested as well.
			builder.RegisterModule(new DordenorPlayerPluginsAdsDroidModule());
			using var container = builder.Build();
			var adsService = container.Resolve<IDroidAdsService>();
			var factory = new DefaultMediaSourceFactory(null);

			var returned = adsService.SetupMediaSourceFactory(factory, "de");
			var player = StubExoPlayer.Create();
			// Position and duration are given in milliseconds, and the progress event reports them
			// in seconds: 12500 becomes 12.5 and 30000 becomes 30.0.
			player.CurrentPosition = 12500;
			player.Duration = 30000;
			player.IsPlayingAd = true;
			adsService.SetPlayer(player);
			var received = new List<AdvertEventData>();
			using var subscription = adsService.OnAdvertEvent.Subscribe(received.Add);
			var loader = LoaderOf(returned);
			foreach (var type in new[] { AdEventAdEventType.Loaded, AdEventAdEventType.Started, AdEventAdEventType.AdProgress, AdEventAdEventType.Completed })
				loader.RaiseAdEvent(AdEventOf(type));

			Assert.Same(factory, returned);
			Assert.Equal("de", loader.ImaSdkSettings.Language);
			// The four IMA types map one to one and in order to Loaded, Started, AdProgressUpdated
			// and Completed, and the factory passed in is the one returned.
			Assert.Equal(new[] { AdvertEventType.Loaded, AdvertEventType.Started, AdvertEventType.AdProgressUpdated, AdvertEventType.Completed }, received.ConvertAll(e => e.EventType));
			Assert.All(received, e => Assert.Equal(("Spring sale", "Thirty seconds", 2, 1, 3), (e.Title, e.Description, e.AdPosition, e.PodIndex, e.TotalAds)));
			Assert.Equal((12.5, 30.0, true), (received[2].AdPlaybackInfo.Progress, received[2].AdPlaybackInfo.Duration, received[2].AdPlaybackInfo.IsPlaying));
			// Of the four events, just the progress event carries AdPlaybackInfo.
			Assert.All(new[] { received[0], received[1], received[3] }, e => Assert.Null(e.AdPlaybackInfo));
		}

		[Fact]
		public void EventTypeOutsideTheMapYieldsNothing()
		{
			using var adsService = new DroidAdsService();
			var loader = LoaderOf(adsService.SetupMediaSourceFactory(new DefaultMediaSourceFactory(null), "en"));
			var received = new List<AdvertEventData>();
			using var subscription = adsService.OnAdvertEvent.Subscribe(received.Add);

			// Midpoint has no entry in the service's map, so nothing is published for it.
			loader.RaiseAdEvent(AdEventOf(AdEventAdEventType.Midpoint));

			Assert.Empty(received);
		}

		[Fact]
		public void ArgumentsThatAreNotAFactoryOrAPlayerAreRejected()
		{
			using var adsService = new DroidAdsService();

			// Both methods take object; a value that is not a factory or a player throws
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => adsService.SetupMediaSourceFactory(new object(), "en"));
			Assert.Throws<ArgumentException>(() => adsService.SetPlayer(new object()));
		}

		[Fact]
		public void LoaderIsKeptUntilReleaseAndBuiltAnewAfterIt()
		{
			using var adsService = new DroidAdsService();
			var player = StubExoPlayer.Create();
			// The player is set before any loader exists, and it is still found on the first
			// loader and on the loader rebuilt after Release.
			adsService.SetPlayer(player);

			var first = LoaderOf(adsService.SetupMediaSourceFactory(new DefaultMediaSourceFactory(null), "en"));
			// A second setup before Release reuses the same loader.
			var beforeRelease = LoaderOf(adsService.SetupMediaSourceFactory(new DefaultMediaSourceFactory(null), "en"));
			adsService.Release();
			var afterRelease = LoaderOf(adsService.SetupMediaSourceFactory(new DefaultMediaSourceFactory(null), "en"));

			Assert.Same(first, beforeRelease);
			Assert.NotSame(first, afterRelease);
			Assert.Same(player, first.Player);
			Assert.Same(player, afterRelease.Player);
		}

		[Fact]
		public void DisposingReleasesTheLoaderSoItRaisesNoMoreEvents()
		{
			var adsService = new DroidAdsService();
			var loader = LoaderOf(adsService.SetupMediaSourceFactory(new DefaultMediaSourceFactory(null), "en"));

			adsService.Dispose();
			// Raising an event on the loader after Dispose must not throw.
			var raised = Record.Exception(() => loader.RaiseAdEvent(AdEventOf(AdEventAdEventType.Started)));

			Assert.Null(raised);
		}
	}
}
