/*
 * Bridges ExoPlayer's IMA ads extension to an observable stream of ad events.
 * SetupMediaSourceFactory builds one ImaAdsLoader, registers this object as its ad-event listener,
 * and plugs the loader and an ad view provider into the media source factory. The player may be
 * set before or after the loader exists, because the reference is stored and handed over whichever
 * way the calls come. IMA events enter through OnAdEvent, are translated by adEventsMap and
 * published on OnAdvertEvent. Release drops the loader so that the next setup builds a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using Android.Content;
using Android.Views;
using Com.Google.Ads.Interactivemedia.V3.Api;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Source.Ads;
using IAdsLoader = Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoader;
using Com.Google.Android.Exoplayer2.Ext.Ima;
using Com.Google.Android.Exoplayer2.UI;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Player.Plugins.Abstractions.Services;
using Java.Lang;

using Xamarin.Essentials;

// ReSharper disable once CheckNamespace
namespace Dordenor.Player.Plugins.Ads.Droid.Services.Implementations
{
	public class DroidAdsService : Java.Lang.Object, IDroidAdsService, IBaseAdsService, IAdEventAdEventListener
	{
		/// <summary>
		/// A hot subject, so a subscriber receives only events raised after it subscribes.
		/// </summary>
		protected Subject<AdvertEventData> onAdvertEvent = new Subject<AdvertEventData>();
		protected IAdsLoader? adsLoader;
		protected bool disposed;
		protected IExoPlayer? exoplayer;

		// ReSharper disable once InconsistentNaming
		protected readonly Dictionary<AdEventAdEventType, AdvertEventType> adEventsMap = new Dictionary<AdEventAdEventType, AdvertEventType>
		{
			{ AdEventAdEventType.Loaded,                AdvertEventType.Loaded },
			{ AdEventAdEventType.ContentPauseRequested, AdvertEventType.ContentPauseRequested },
			{ AdEventAdEventType.Started,               AdvertEventType.Started },
			{ AdEventAdEventType.AdProgress,            AdvertEventType.AdProgressUpdated },
			{ AdEventAdEventType.Paused,                AdvertEventType.Paused },
			{ AdEventAdEventType.Resumed,               AdvertEventType.Resumed },
			{ AdEventAdEventType.Completed,             AdvertEventType.Completed },
			{ AdEventAdEventType.ContentResumeRequested,AdvertEventType.ContentResumeRequested },
			{ AdEventAdEventType.AllAdsCompleted,       AdvertEventType.AllAdsCompleted },
			{ AdEventAdEventType.AdBuffering,           AdvertEventType.AdBuffering },
			{ AdEventAdEventType.Skipped,               AdvertEventType.Skipped },
			{ AdEventAdEventType.Tapped,                AdvertEventType.Tapped },
		};

		public DroidAdsService() {}

		/// <summary>
		/// Called by the Xamarin.Android runtime when it wraps an existing Java object handle.
		/// </summary>
		protected DroidAdsService(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
			: base(handle, transfer) {}

		public IObservable<AdvertEventData> OnAdvertEvent
			=> onAdvertEvent;

		public virtual object SetupMediaSourceFactory(object mediaSourceFactory, string language, object? uiPlayerView = null)
		{
			// Only a DefaultMediaSourceFactory is accepted; any other type, including null, fails
			// the pattern and throws.
			if (!(mediaSourceFactory is DefaultMediaSourceFactory defaultMediaSourceFactory))
				throw new ArgumentException("Invalid argument types passed to DroidAdsService.SetupMediaSourceFactory(...).");

			var context = Platform.AppContext;

			// The loader is built once and reused, so the language only takes effect on the first
			// build; later calls keep those settings until Release clears the loader.
			if (adsLoader == null)
			{
				var sdkFactory  = ImaSdkFactory.Instance;
				var imaSettings = sdkFactory.CreateImaSdkSettings();
				imaSettings.Language = language;

				var builder = new ImaAdsLoader.Builder(context)
				              .SetAdEventListener(this)
				              .SetImaSdkSettings(imaSettings);

				adsLoader = builder.Build();
				// A player attached before the loader existed is handed to it now.
				if (exoplayer != null)
					adsLoader.SetPlayer(exoplayer);
			}

			// If uiPlayerView is not a PlayerView, the provider holds null and exposes no ad view
			// group. Each call installs a new provider.
			defaultMediaSourceFactory.SetAdViewProvider(new AdViewProvider(uiPlayerView as PlayerView));

			// The factory is returned so callers can keep configuring it; every media item gets
			// the same shared loader.
			return defaultMediaSourceFactory.SetAdsLoaderProvider(new AdsLoaderProvider(adsLoader));
		}

		public virtual AdPlaybackInfo GetAdPlaybackInfo()
		{
			// ReSharper disable once InconsistentNaming
			var adPlaybackInfo = new AdPlaybackInfo();
			// With no player, the default AdPlaybackInfo is returned unchanged.
			if (exoplayer != null)
			{
				adPlaybackInfo.Progress  = ConvertToSeconds(exoplayer.CurrentPosition);
				// An unknown duration arrives as C.TimeUnset and is reported as 0.
				adPlaybackInfo.Duration  = ConvertToSeconds(exoplayer.Duration);
				adPlaybackInfo.IsPlaying = exoplayer.IsPlayingAd;
			}

			return adPlaybackInfo;
		}

		public virtual void Release()
		{
			if (adsLoader != null)
			{
				// The stored player is kept, so a later SetupMediaSourceFactory attaches it to the
				// newly built loader.
				adsLoader.Release();
				adsLoader = null;
			}
		}

		public void SkipAd()
		{
		}

		public void SetPlayer(object? player)
		{
			if (player == null)
			{
				// A null player detaches it from any existing loader and forgets the stored
				// reference.
				adsLoader?.SetPlayer(null);
				exoplayer = null;
				return;
			}

			var iExoplayer = player as IExoPlayer;
			if (iExoplayer == null)
				throw new ArgumentException("Invalid argument passed to DroidAdsService.SetPlayer(IExoplayer player).");

			// If no loader exists yet, only the player reference is stored; SetupMediaSourceFactory
			// hands it to the loader it builds.
			adsLoader?.SetPlayer(iExoplayer);
			exoplayer = iExoplayer;
		}

		public virtual void OnAdEvent(IAdEvent? adEvent)
		{
			// IMA event types missing from the map are dropped without publishing. For example,
			// AdProgress becomes AdProgressUpdated and carries a fresh playback snapshot, while
			// other mapped types carry null there; pod and ad fields are null when the event has
			// no ad.
			if (adEventsMap.TryGetValue(adEvent.Type, out var advertEventType))
			{
				var advertEventData = new AdvertEventData
				{
					AdPosition   = adEvent.Ad?.AdPodInfo?.AdPosition,
					Description  = adEvent.Ad?.Description,
					EventType    = advertEventType,
					PodIndex     = adEvent.Ad?.AdPodInfo?.PodIndex,
					Title        = adEvent.Ad?.Title,
					TotalAds     = adEvent.Ad?.AdPodInfo?.TotalAds,
					AdPlaybackInfo = Equals(adEvent.Type, AdEventAdEventType.AdProgress) ? GetAdPlaybackInfo() : null,
				};

				onAdvertEvent.OnNext(advertEventData);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Repeated calls skip the cleanup, but base.Dispose still runs every time.
			if (!disposed)
			{
				if (disposing)
				{
					onAdvertEvent?.Dispose();
					// Later OnAdEvent calls would then fail on the null subject, so the loader is
					// released first and delivers no events after disposal.
					onAdvertEvent = null;
					adsLoader?.Release();
					adsLoader?.Dispose();
					adsLoader = null;
				}

				disposed = true;
			}

			base.Dispose(disposing);
		}

		private static double ConvertToSeconds(long time)
		{
			// For example, 15500 milliseconds gives 15.5 seconds, and C.TimeUnset gives 0 rather
			// than a large negative value.
			return time == C.TimeUnset ? 0 : time / 1000.0;
		}

		/// <summary>
		/// Hands ExoPlayer one fixed loader, ignoring the ads configuration of the media item.
		/// </summary>
		private class AdsLoaderProvider : Java.Lang.Object, DefaultMediaSourceFactory.IAdsLoaderProvider
		{
			private readonly IAdsLoader adsLoader;

			public AdsLoaderProvider(IAdsLoader adsLoader)
			{
				this.adsLoader = adsLoader;
			}

			public IAdsLoader GetAdsLoader(MediaItem.AdsConfiguration adsConfiguration)
			{
				return adsLoader;
			}
		}

		private class AdViewProvider : Java.Lang.Object, IAdViewProvider
		{
			private readonly PlayerView playerView;

			public AdViewProvider(PlayerView playerView)
			{
				this.playerView = playerView;
			}

			/// <summary>
			/// The player view itself serves as the container in which IMA draws its ad interface.
			/// </summary>
			public ViewGroup? AdViewGroup => playerView;
		}
	}
}
