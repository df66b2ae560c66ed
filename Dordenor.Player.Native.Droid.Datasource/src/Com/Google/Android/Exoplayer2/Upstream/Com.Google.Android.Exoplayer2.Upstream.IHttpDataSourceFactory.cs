using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource.Factory']"
	[Register ("com/google/android/exoplayer2/upstream/HttpDataSource$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker")]
	public interface IHttpDataSourceFactory : global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource.Factory']/method[@name='createDataSource' and count(parameter)=0]"
		[Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "GetCreateDataSourceHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker, Dordenor.Player.Native.Droid.Datasource")]
		new global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? CreateDataSource ();

	}
}
