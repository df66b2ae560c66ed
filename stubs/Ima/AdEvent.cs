// Stand-in for the IMA ads SDK's ad events (the objects behind AdEvent, Ad and AdPodInfo): what the
// SDK hands an ad event listener for an ad. They carry the values they were built with; the members
// the ads plug-in does not read are not used here.
using System;
using System.Collections.Generic;
using Com.Google.Ads.Interactivemedia.V3.Api;

namespace Com.Google.Ads.Interactivemedia.V3.Impl
{
	public class AdEvent : Java.Lang.Object, IAdEvent
	{
		public AdEvent(AdEventAdEventType type, IAd ad)
		{
			Type = type;
			Ad = ad;
		}

		public AdEventAdEventType Type { get; }
		public IAd Ad { get; }
		/// <summary>
		/// This stub throws on AdData, whereas the SDK's AdEvent.getAdData returns the event's
		/// extra data as a map.
		/// </summary>
		public IDictionary<string, string> AdData => throw new NotSupportedException("Not used by this stand-in.");
	}

	public class Ad : Java.Lang.Object, IAd
	{
		/// <summary>
		/// Every member below that has no setter throws in this stub, whereas the SDK's Ad returns
		/// the ad's values.
		/// </summary>
		static Exception Unused() => new NotSupportedException("Not used by this stand-in.");

		public string Title { get; set; }
		public string Description { get; set; }
		public IAdPodInfo AdPodInfo { get; set; }

		public string AdId => throw Unused();
		public string AdSystem => throw Unused();
		public string AdvertiserName => throw Unused();
		public IList<ICompanionAd> CompanionAds => throw Unused();
		public string ContentType => throw Unused();
		public string CreativeAdId => throw Unused();
		public string CreativeId => throw Unused();
		public string DealId => throw Unused();
		public double Duration => throw Unused();
		public int Height => throw Unused();
		public bool IsLinear => throw Unused();
		public bool IsSkippable => throw Unused();
		public bool IsUiDisabled => throw Unused();
		public double SkipTimeOffset => throw Unused();
		public string SurveyUrl => throw Unused();
		public string TraffickingParameters => throw Unused();
		public ICollection<IUiElement> UiElements => throw Unused();
		public string UniversalAdIdRegistry => throw Unused();
		public string UniversalAdIdValue => throw Unused();
		public int VastMediaBitrate => throw Unused();
		public int VastMediaHeight => throw Unused();
		public int VastMediaWidth => throw Unused();
		public int Width => throw Unused();
		public string[] GetAdWrapperCreativeIds() => throw Unused();
		public string[] GetAdWrapperIds() => throw Unused();
		public string[] GetAdWrapperSystems() => throw Unused();
		public IUniversalAdId[] GetUniversalAdIds() => throw Unused();
	}

	public class AdPodInfo : Java.Lang.Object, IAdPodInfo
	{
		public int AdPosition { get; set; }
		public int PodIndex { get; set; }
		public int TotalAds { get; set; }

		/// <summary>
		/// These throw in this stub, whereas the SDK's AdPodInfo returns whether the ad is a
		/// bumper, the pod's maximum duration and its time offset.
		/// </summary>
		public bool IsBumper => throw new NotSupportedException("Not used by this stand-in.");
		public double MaxDuration => throw new NotSupportedException("Not used by this stand-in.");
		public double TimeOffset => throw new NotSupportedException("Not used by this stand-in.");
	}
}
