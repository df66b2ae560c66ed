/*
 * Makes a Java key-value metadata interface callable from C#, tying each member by name and JNI
 * signature to a Java method, with the named invoker class carrying calls across to Java objects.
 */
namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	/// <summary>
	/// The third argument names the invoker type used to wrap Java instances that have no managed
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/ContentMetadata", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.IContentMetadataInvoker")]
	public interface IContentMetadata : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Signature (Ljava/lang/String;)Z means one Java String argument and a Java boolean
		/// result.
		/// </summary>
		[global::Android.Runtime.Register("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.IContentMetadataInvoker, Dordenor.Player.Native.Droid.Datasource")]
		bool Contains(string key);

		/// <summary>
		/// All three Get overloads bind to the same Java name get, so only their JNI signatures
		/// tell them apart.
		/// </summary>
		[global::Android.Runtime.Register("get", "(Ljava/lang/String;[B)[B", "GetGet_Ljava_lang_String_arrayBHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.IContentMetadataInvoker, Dordenor.Player.Native.Droid.Datasource")]
		byte[] Get(string key, byte[] defaultValue);

		[global::Android.Runtime.Register("get", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.IContentMetadataInvoker, Dordenor.Player.Native.Droid.Datasource")]
		string Get(string key, string defaultValue);

		/// <summary>
		/// The J codes mark Java long, both for the default argument and for the result.
		/// </summary>
		[global::Android.Runtime.Register("get", "(Ljava/lang/String;J)J", "GetGet_Ljava_lang_String_JHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.IContentMetadataInvoker, Dordenor.Player.Native.Droid.Datasource")]
		long Get(string key, long defaultValue);
	}
}
