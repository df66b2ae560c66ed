using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Ads
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source.ads']/interface[@name='AdsLoader.Provider']"
	[Register ("com/google/android/exoplayer2/source/ads/AdsLoader$Provider", "", "Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderProviderInvoker")]
	public interface IAdsLoaderProvider : global::Android.Runtime.IJavaObject
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.ads']/interface[@name='AdsLoader.Provider']/method[@name='getAdsLoader' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.MediaItem.AdsConfiguration']]"
		[Register ("getAdsLoader", "(Lcom/google/android/exoplayer2/MediaItem$AdsConfiguration;)Lcom/google/android/exoplayer2/source/ads/AdsLoader;", "GetGetAdsLoader_Lcom_google_android_exoplayer2_MediaItem_AdsConfiguration_Handler:Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderProviderInvoker, Dordenor.Player.Native.Droid.Core")]
		IAdsLoader? GetAdsLoader (Com.Google.Android.Exoplayer2.MediaItem.AdsConfiguration? adsConfiguration);
		
	}
}
