/*
 * Exposes the Java DataSource interface of the com.google.android.exoplayer2.upstream package to
 * C#. It builds on IDataReader and adds a current Uri, a way to attach transfer listeners, and
 * open and close calls. Each member carries a Register attribute holding three things: the Java
 * method name, its JNI signature, and a connector string naming a handler on IDataSourceInvoker.
 * That connector is how calls pass between the .NET and Java sides. Open's signature ends in J, so
 * the Java method returns a long, which appears here as a C# long.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSource']"
	[Register ("com/google/android/exoplayer2/upstream/DataSource", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker")]
	public interface IDataSource : global::Com.Google.Android.Exoplayer2.Upstream.IDataReader, global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {

		/// <summary>
		/// Read-only and nullable. It maps to getUri, whose signature ()Landroid/net/Uri; takes no
		/// arguments and returns an android.net.Uri reference. Callers must therefore be ready for
		/// a null result rather than assume a Uri is present.
		/// </summary>
		global::Android.Net.Uri? Uri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSource']/method[@name='getUri' and count(parameter)=0]"
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSource']/method[@name='addTransferListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.TransferListener']]"
		[Register ("addTransferListener", "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", "GetAddTransferListener_Lcom_google_android_exoplayer2_upstream_TransferListener_Handler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void AddTransferListener (global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener transferListener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSource']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSource']/method[@name='open' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSpec']]"
		[Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")]
		long Open (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec);

	}
}
