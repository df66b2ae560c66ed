using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSource.Factory']"
	[Register ("com/google/android/exoplayer2/upstream/DataSource$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactoryInvoker")]
	public interface IDataSourceFactory : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='DataSource.Factory']/method[@name='createDataSource' and count(parameter)=0]"
		[Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "GetCreateDataSourceHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactoryInvoker, Dordenor.Player.Native.Droid.Datasource")]
		global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? CreateDataSource ();

	}
}
