using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSink']"
	[Register ("com/google/android/exoplayer2/upstream/DataSink", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker")]
	public interface IDataSink : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSink']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSink']/method[@name='open' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSpec']]"
		[Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)V", "GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void Open (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSink']/method[@name='write' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("write", "([BII)V", "GetWrite_arrayBIIHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void Write (byte[] buffer, int offset, int length);

	}
}
