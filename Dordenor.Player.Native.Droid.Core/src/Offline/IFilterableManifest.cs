/*
 * Binds the generic Java FilterableManifest<T> without its type argument, so Copy returns
 * Java.Lang.Object and callers convert it to the manifest type they expect.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Offline
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/offline/FilterableManifest", "", "Com.Google.Android.Exoplayer2.Offline.IFilterableManifestInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IFilterableManifest : IJavaObject {

		// The signature returns java/lang/Object because T is erased in Java.
		[Register ("copy", "(Ljava/util/List;)Ljava/lang/Object;", "GetCopy_Ljava_util_List_Handler:Com.Google.Android.Exoplayer2.Offline.IFilterableManifestInvoker, Dordenor.Player.Native.Droid.Core")]
		global::Java.Lang.Object Copy (global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Offline.StreamKey> p0);

	}
}
