/*
 * Binds the Java BandwidthMeter, which estimates network throughput. BitrateEstimate can be read
 * at any time. Listeners added with AddEventListener receive
 * IBandwidthMeterEventListener.OnBandwidthSample callbacks through the Android Handler passed with
 * them, until RemoveEventListener is called with the same listener object. TransferListener gives
 * the object that data transfers are reported to, and may be null.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='BandwidthMeter']"
	[Register ("com/google/android/exoplayer2/upstream/BandwidthMeter", "", "Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterInvoker")]
	public interface IBandwidthMeter : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// A Java long (signature ()J) read through getBitrateEstimate, measured in bits per second
		/// as the library defines it. Each read returns the current estimate, which moves as new
		/// samples arrive, so keep a value only for a single decision.
		/// </summary>
		long BitrateEstimate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='BandwidthMeter']/method[@name='getBitrateEstimate' and count(parameter)=0]"
			[Register ("getBitrateEstimate", "()J", "GetGetBitrateEstimateHandler:Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// Nullable: a null result means this meter offers no transfer listener. Code that wires
		/// the listener into a data source must skip that step when the result is null.
		/// </summary>
		ITransferListener? TransferListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='BandwidthMeter']/method[@name='getTransferListener' and count(parameter)=0]"
			[Register ("getTransferListener", "()Lcom/google/android/exoplayer2/upstream/TransferListener;", "GetGetTransferListenerHandler:Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='BandwidthMeter']/method[@name='addEventListener' and count(parameter)=2 and parameter[1][@type='android.os.Handler'] and parameter[2][@type='com.google.android.exoplayer2.upstream.BandwidthMeter.EventListener']]"
		[Register ("addEventListener", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;)V", "GetAddEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_Handler:Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterInvoker, Dordenor.Player.Native.Droid.Core")]
		void AddEventListener (global::Android.OS.Handler? eventHandler, IBandwidthMeterEventListener? eventListener);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='BandwidthMeter']/method[@name='removeEventListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.BandwidthMeter.EventListener']]"
		[Register ("removeEventListener", "(Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;)V", "GetRemoveEventListener_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_Handler:Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterInvoker, Dordenor.Player.Native.Droid.Core")]
		void RemoveEventListener (IBandwidthMeterEventListener? eventListener);
		
	}
}
