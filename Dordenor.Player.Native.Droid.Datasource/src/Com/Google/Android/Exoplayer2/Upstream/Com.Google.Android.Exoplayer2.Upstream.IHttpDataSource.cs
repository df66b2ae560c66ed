using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']"
	[Register ("com/google/android/exoplayer2/upstream/HttpDataSource", "", "Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker")]
	public interface IHttpDataSource : global::Com.Google.Android.Exoplayer2.Upstream.IDataSource {
		/// <summary>
		/// Maps to getResponseCode with signature ()I, which returns a primitive Java int. Unlike
		/// the reference-typed members, it is therefore not nullable and comes back as an ordinary
		/// C# int.
		/// </summary>
		int ResponseCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']/method[@name='getResponseCode' and count(parameter)=0]"
			[Register ("getResponseCode", "()I", "GetGetResponseCodeHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")] get;
		}

		/// <summary>
		/// Maps to getResponseHeaders, whose signature returns a java.util.Map. The binding
		/// presents it as a dictionary from each header name to a list of values, since one HTTP
		/// header name can carry several values. The property is nullable, so callers must check
		/// for null before looking up a header.
		/// </summary>
		System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>>? ResponseHeaders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']/method[@name='getResponseHeaders' and count(parameter)=0]"
			[Register ("getResponseHeaders", "()Ljava/util/Map;", "GetGetResponseHeadersHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']/method[@name='clearAllRequestProperties' and count(parameter)=0]"
		[Register ("clearAllRequestProperties", "()V", "GetClearAllRequestPropertiesHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void ClearAllRequestProperties ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']/method[@name='clearRequestProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearRequestProperty", "(Ljava/lang/String;)V", "GetClearRequestProperty_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void ClearRequestProperty (string name);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']/method[@name='open' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSpec']]"
		[Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")]
		long Open (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']/method[@name='read' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("read", "([BII)I", "GetRead_arrayBIIHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")]
		int Read (byte[] buffer, int offset, int length);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']/method[@name='setRequestProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setRequestProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetRequestProperty_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void SetRequestProperty (string name, string value);

	}
}
