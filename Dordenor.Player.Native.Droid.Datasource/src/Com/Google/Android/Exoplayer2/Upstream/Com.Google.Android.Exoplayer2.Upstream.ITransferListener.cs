using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='TransferListener']"
	[Register ("com/google/android/exoplayer2/upstream/TransferListener", "", "Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker")]
	public interface ITransferListener : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='TransferListener']/method[@name='onBytesTransferred' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSpec'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[Register ("onBytesTransferred", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;ZI)V", "GetOnBytesTransferred_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_ZIHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void OnBytesTransferred (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? source, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? dataSpec, bool isNetwork, int bytesTransferred);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='TransferListener']/method[@name='onTransferEnd' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSpec'] and parameter[3][@type='boolean']]"
		[Register ("onTransferEnd", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;Z)V", "GetOnTransferEnd_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_ZHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void OnTransferEnd (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? source, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? dataSpec, bool isNetwork);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='TransferListener']/method[@name='onTransferInitializing' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSpec'] and parameter[3][@type='boolean']]"
		[Register ("onTransferInitializing", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;Z)V", "GetOnTransferInitializing_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_ZHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void OnTransferInitializing (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? source, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? dataSpec, bool isNetwork);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='TransferListener']/method[@name='onTransferStart' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSpec'] and parameter[3][@type='boolean']]"
		[Register ("onTransferStart", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;Z)V", "GetOnTransferStart_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_ZHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void OnTransferStart (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? source, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? dataSpec, bool isNetwork);

	}
}
