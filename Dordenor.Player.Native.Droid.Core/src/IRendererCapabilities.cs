/*
 * Binds the Java description of what a renderer can handle: its name, its track type, and
 * int-coded answers about support for a given format and for adapting across MIME types.
 * IRenderer.Capabilities returns an object of this type.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/RendererCapabilities", "", "Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker")]
	public interface IRendererCapabilities : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The name arrives as a java.lang.String and is marshaled to a .NET string.
		/// </summary>
		string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		int TrackType {
			[global::Android.Runtime.Register ("getTrackType", "()I", "GetGetTrackTypeHandler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// The method returns a bare int with signature (Lcom/google/android/exoplayer2/Format;)I,
		/// and interpreting that value is left to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I", "GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, Dordenor.Player.Native.Droid.Core")]
		int SupportsFormat (global::Com.Google.Android.Exoplayer2.Format format);

		/// <summary>
		/// It takes no format, so its answer covers the renderer as a whole rather than one format.
		/// </summary>
		[global::Android.Runtime.Register ("supportsMixedMimeTypeAdaptation", "()I", "GetSupportsMixedMimeTypeAdaptationHandler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, Dordenor.Player.Native.Droid.Core")]
		int SupportsMixedMimeTypeAdaptation ();
	}
}
