/*
 * Binds the Java factory that builds a player's renderers. It takes an Android Handler plus video
 * and audio event listeners and text and metadata outputs, and returns an array of IRenderer. The
 * interface holds no logic itself, and the factory object it wraps or that implements it decides
 * what renderers are made.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/RenderersFactory", "", "Com.Google.Android.Exoplayer2.IRenderersFactoryInvoker")]
	public interface IRenderersFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The JNI return type is a Java Renderer array, marshaled to a .NET IRenderer array. The
		/// five parameters must stay in signature order: Handler, video listener, audio listener,
		/// text output, then metadata output.
		/// </summary>
		[global::Android.Runtime.Register ("createRenderers", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/video/VideoRendererEventListener;Lcom/google/android/exoplayer2/audio/AudioRendererEventListener;Lcom/google/android/exoplayer2/text/TextOutput;Lcom/google/android/exoplayer2/metadata/MetadataOutput;)[Lcom/google/android/exoplayer2/Renderer;", "GetCreateRenderers_Landroid_os_Handler_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_Lcom_google_android_exoplayer2_audio_AudioRendererEventListener_Lcom_google_android_exoplayer2_text_TextOutput_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Handler:Com.Google.Android.Exoplayer2.IRenderersFactoryInvoker, Dordenor.Player.Native.Droid.Core")]
		global::Com.Google.Android.Exoplayer2.IRenderer[] CreateRenderers (global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener videoRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener audioRendererEventListener, global::Com.Google.Android.Exoplayer2.Text.ITextOutput textRendererOutput, global::Com.Google.Android.Exoplayer2.Metadata.IMetadataOutput metadataRendererOutput);
	}
}
