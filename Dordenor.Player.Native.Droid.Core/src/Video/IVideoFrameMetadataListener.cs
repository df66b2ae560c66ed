using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.video']/interface[@name='VideoFrameMetadataListener']"
	[Register ("com/google/android/exoplayer2/video/VideoFrameMetadataListener", "", "Com.Google.Android.Exoplayer2.Video.IVideoFrameMetadataListenerInvoker")]
	public interface IVideoFrameMetadataListener : global::Android.Runtime.IJavaObject
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/interface[@name='VideoFrameMetadataListener']/method[@name='onVideoFrameAboutToBeRendered' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.google.android.exoplayer2.Format'] and parameter[4][@type='android.media.MediaFormat']]"
		[Register ("onVideoFrameAboutToBeRendered", "(JJLcom/google/android/exoplayer2/Format;Landroid/media/MediaFormat;)V", "GetOnVideoFrameAboutToBeRendered_JJLcom_google_android_exoplayer2_Format_Landroid_media_MediaFormat_Handler:Com.Google.Android.Exoplayer2.Video.IVideoFrameMetadataListenerInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnVideoFrameAboutToBeRendered (long presentationTimeUs, long releaseTimeNs, Com.Google.Android.Exoplayer2.Format? format, global::Android.Media.MediaFormat? mediaFormat);
		
	}
}
