using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection.Factory']"
	[Register ("com/google/android/exoplayer2/trackselection/ExoTrackSelection$Factory", "", "Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionFactoryInvoker")]
	public interface IExoTrackSelectionFactory : global::Android.Runtime.IJavaObject
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection.Factory']/method[@name='createTrackSelections' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.trackselection.ExoTrackSelection.Definition[]'] and parameter[2][@type='com.google.android.exoplayer2.upstream.BandwidthMeter'] and parameter[3][@type='com.google.android.exoplayer2.source.MediaSource.MediaPeriodId'] and parameter[4][@type='com.google.android.exoplayer2.Timeline']]"
		[Register ("createTrackSelections", "([Lcom/google/android/exoplayer2/trackselection/ExoTrackSelection$Definition;Lcom/google/android/exoplayer2/upstream/BandwidthMeter;Lcom/google/android/exoplayer2/source/MediaSource$MediaPeriodId;Lcom/google/android/exoplayer2/Timeline;)[Lcom/google/android/exoplayer2/trackselection/ExoTrackSelection;", "GetCreateTrackSelections_arrayLcom_google_android_exoplayer2_trackselection_ExoTrackSelection_Definition_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_Lcom_google_android_exoplayer2_source_MediaSource_MediaPeriodId_Lcom_google_android_exoplayer2_Timeline_Handler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionFactoryInvoker, Dordenor.Player.Native.Droid.Core")]
		IExoTrackSelection?[]? CreateTrackSelections (ExoTrackSelectionDefinition?[]? definitions, Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeter? bandwidthMeter, Com.Google.Android.Exoplayer2.Source.MediaSourceMediaPeriodId? mediaPeriodId, Com.Google.Android.Exoplayer2.Timeline? timeline);
		
	}
}
