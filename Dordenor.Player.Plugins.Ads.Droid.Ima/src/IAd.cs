/*
 * Declares the managed face of a Java ad object so C# code can read one ad's metadata:
 * identifiers, advertiser and system names, size, duration, skip data, companion ads, UI elements
 * and the wrapper chain. Each member carries a Register attribute that ties it to a Java method by
 * name and JNI signature. The handler string names the connector in IAdInvoker inside this
 * assembly that the runtime uses to route the call. The interface also extends IJavaObject,
 * IJavaPeerable and IDisposable, so every instance is a peer of a Java object rather than a plain
 * managed value.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// Binds the interface to the Java type com/google/ads/interactivemedia/v3/api/Ad. The empty
	/// second argument means no signature applies at type level, and the third names IAdInvoker as
	/// the type that wraps Java objects seen only through this interface.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/Ad", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker")]
	public interface IAd : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		string AdId {
			// The JNI signature "()Ljava/lang/String;" means a getter with no arguments returning
			// a Java String, which surfaces here as a C# string. The handler text before the colon
			// is the connector method, and after it comes the invoker type and assembly that hold
			// it.
			[Register ("getAdId", "()Ljava/lang/String;", "GetGetAdIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Returns another bound interface, so the pod data is a second Java peer with the same
		/// lifetime rules as this one.
		/// </summary>
		IAdPodInfo AdPodInfo {
			[Register ("getAdPodInfo", "()Lcom/google/ads/interactivemedia/v3/api/AdPodInfo;", "GetGetAdPodInfoHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string AdSystem {
			[Register ("getAdSystem", "()Ljava/lang/String;", "GetGetAdSystemHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string AdvertiserName {
			[Register ("getAdvertiserName", "()Ljava/lang/String;", "GetGetAdvertiserNameHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// The Java signature returns java.util.List, exposed as IList of bound ICompanionAd peers;
		/// the element type comes only from this declaration, since the JNI signature carries no
		/// generic type.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAd> CompanionAds {
			[Register ("getCompanionAds", "()Ljava/util/List;", "GetGetCompanionAdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string ContentType {
			[Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string CreativeAdId {
			[Register ("getCreativeAdId", "()Ljava/lang/String;", "GetGetCreativeAdIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string CreativeId {
			[Register ("getCreativeId", "()Ljava/lang/String;", "GetGetCreativeIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string DealId {
			[Register ("getDealId", "()Ljava/lang/String;", "GetGetDealIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// "()D" is a Java double, mapped to a C# double.
		/// </summary>
		double Duration {
			[Register ("getDuration", "()D", "GetGetDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// "()I" is a 32-bit Java int, the same width as C# int, so values pass through without
		/// narrowing.
		/// </summary>
		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Java boolean getters use the "is" prefix and the "()Z" signature; the binding keeps that
		/// prefix in the C# property name.
		/// </summary>
		bool IsLinear {
			[Register ("isLinear", "()Z", "GetIsLinearHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		bool IsSkippable {
			[Register ("isSkippable", "()Z", "GetIsSkippableHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		bool IsUiDisabled {
			[Register ("isUiDisabled", "()Z", "GetIsUiDisabledHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Returns a double through "()D", like Duration; this declaration names no unit for it.
		/// </summary>
		double SkipTimeOffset {
			[Register ("getSkipTimeOffset", "()D", "GetGetSkipTimeOffsetHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string SurveyUrl {
			[Register ("getSurveyUrl", "()Ljava/lang/String;", "GetGetSurveyUrlHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string TraffickingParameters {
			[Register ("getTraffickingParameters", "()Ljava/lang/String;", "GetGetTraffickingParametersHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// The Java side returns java.util.Set, which is exposed as ICollection rather than IList,
		/// so callers get enumeration and Count but no index access.
		/// </summary>
		global::System.Collections.Generic.ICollection<global::Com.Google.Ads.Interactivemedia.V3.Api.IUiElement> UiElements {
			[Register ("getUiElements", "()Ljava/util/Set;", "GetGetUiElementsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string UniversalAdIdRegistry {
			[Register ("getUniversalAdIdRegistry", "()Ljava/lang/String;", "GetGetUniversalAdIdRegistryHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		string UniversalAdIdValue {
			[Register ("getUniversalAdIdValue", "()Ljava/lang/String;", "GetGetUniversalAdIdValueHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		int VastMediaBitrate {
			[Register ("getVastMediaBitrate", "()I", "GetGetVastMediaBitrateHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		int VastMediaHeight {
			[Register ("getVastMediaHeight", "()I", "GetGetVastMediaHeightHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		int VastMediaWidth {
			[Register ("getVastMediaWidth", "()I", "GetGetVastMediaWidthHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// "[Ljava/lang/String;" is a Java String array, so this is a method returning string[]
		/// instead of a property.
		/// </summary>
		[Register ("getAdWrapperCreativeIds", "()[Ljava/lang/String;", "GetGetAdWrapperCreativeIdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		string[] GetAdWrapperCreativeIds ();

		[Register ("getAdWrapperIds", "()[Ljava/lang/String;", "GetGetAdWrapperIdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		string[] GetAdWrapperIds ();

		[Register ("getAdWrapperSystems", "()[Ljava/lang/String;", "GetGetAdWrapperSystemsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		string[] GetAdWrapperSystems ();

		/// <summary>
		/// Returns an array of bound IUniversalAdId peers, each a separate Java-backed object,
		/// unlike the plain strings of UniversalAdIdRegistry and UniversalAdIdValue.
		/// </summary>
		[Register ("getUniversalAdIds", "()[Lcom/google/ads/interactivemedia/v3/api/UniversalAdId;", "GetGetUniversalAdIdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		global::Com.Google.Ads.Interactivemedia.V3.Api.IUniversalAdId[] GetUniversalAdIds ();

	}
}
