/*
 * Exposes four Java interfaces from ExoPlayer's mediacodec package to C#. They are a codec
 * adapter, a factory that builds an adapter from a configuration, a listener told when frames are
 * rendered, and a selector that lists decoders for a MIME type. Each member carries a Register
 * attribute with three parts: the Java method name, its JNI signature, and a connector on the
 * matching Invoker class. Xamarin.Android uses these to call into the Java object and to route
 * Java calls into managed implementations. CreateAdapter on a factory yields an adapter, and
 * SetOnFrameRenderedListener hands the listener to that adapter together with an Android Handler.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Mediacodec
{
	/// <summary>
	/// The third Register argument names the invoker type used when a Java MediaCodecAdapter object
	/// reaches managed code. Each member connector below also repeats that type and assembly name
	/// as a string, so renaming the invoker class means updating every one of these strings.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/mediacodec/MediaCodecAdapter", "", "Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker")]
	public interface IMediaCodecAdapter : IJavaObject {
		/// <summary>
		/// Java getters such as getMetrics surface as read-only C# properties. The attribute sits
		/// on the get accessor so the runtime binds the accessor to the Java method.
		/// </summary>
		global::Android.OS.PersistableBundle Metrics {
			[Register ("getMetrics", "()Landroid/os/PersistableBundle;", "GetGetMetricsHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		global::Android.Media.MediaFormat OutputFormat {
			[Register ("getOutputFormat", "()Landroid/media/MediaFormat;", "GetGetOutputFormatHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		/// <summary>
		/// Signature ()I: no arguments and a Java int result, the input buffer index that
		/// GetInputBuffer and QueueInputBuffer then take.
		/// </summary>
		[Register ("dequeueInputBufferIndex", "()I", "GetDequeueInputBufferIndexHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		int DequeueInputBufferIndex ();

		/// <summary>
		/// The Java side fills the passed BufferInfo for the dequeued output buffer, so the caller
		/// reads offset, size and timestamp from it after the call returns.
		/// </summary>
		[Register ("dequeueOutputBufferIndex", "(Landroid/media/MediaCodec$BufferInfo;)I", "GetDequeueOutputBufferIndex_Landroid_media_MediaCodec_BufferInfo_Handler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		int DequeueOutputBufferIndex (global::Android.Media.MediaCodec.BufferInfo bufferInfo);

		[Register ("flush", "()V", "GetFlushHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void Flush ();

		/// <summary>
		/// Both buffer getters take the int index returned by the matching dequeue method and
		/// return a java.nio.ByteBuffer wrapper.
		/// </summary>
		[Register ("getInputBuffer", "(I)Ljava/nio/ByteBuffer;", "GetGetInputBuffer_IHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		global::Java.Nio.ByteBuffer GetInputBuffer (int index);

		[Register ("getOutputBuffer", "(I)Ljava/nio/ByteBuffer;", "GetGetOutputBuffer_IHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		global::Java.Nio.ByteBuffer GetOutputBuffer (int index);

		[Register ("needsReconfiguration", "()Z", "GetNeedsReconfigurationHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		bool NeedsReconfiguration ();

		/// <summary>
		/// Signature (IIIJI)V: index, offset and size are Java ints, presentationTimeUs is a Java
		/// long, flags is an int, and nothing is returned.
		/// </summary>
		[Register ("queueInputBuffer", "(IIIJI)V", "GetQueueInputBuffer_IIIJIHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void QueueInputBuffer (int index, int offset, int size, long presentationTimeUs, int flags);

		/// <summary>
		/// Unlike QueueInputBuffer there is no size argument; apart from the offset, the CryptoInfo
		/// object is the only description of the sample data.
		/// </summary>
		[Register ("queueSecureInputBuffer", "(IILcom/google/android/exoplayer2/decoder/CryptoInfo;JI)V", "GetQueueSecureInputBuffer_IILcom_google_android_exoplayer2_decoder_CryptoInfo_JIHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void QueueSecureInputBuffer (int index, int offset, global::Com.Google.Android.Exoplayer2.Decoder.CryptoInfo info, long presentationTimeUs, int flags);

		[Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void Release ();

		/// <summary>
		/// Two Java overloads share the name releaseOutputBuffer, told apart by (IZ)V and (IJ)V. C#
		/// picks one by the second argument: ReleaseOutputBuffer(3, true) binds here, while
		/// ReleaseOutputBuffer(3, 5) widens 5 to long and binds to the timestamp overload.
		/// </summary>
		[Register ("releaseOutputBuffer", "(IZ)V", "GetReleaseOutputBuffer_IZHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void ReleaseOutputBuffer (int index, bool render);

		[Register ("releaseOutputBuffer", "(IJ)V", "GetReleaseOutputBuffer_IJHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void ReleaseOutputBuffer (int index, long renderTimeStampNs);

		/// <summary>
		/// The Handler decides which thread's looper delivers the listener's OnFrameRendered calls.
		/// </summary>
		[Register ("setOnFrameRenderedListener", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecAdapter$OnFrameRenderedListener;Landroid/os/Handler;)V", "GetSetOnFrameRenderedListener_Lcom_google_android_exoplayer2_mediacodec_MediaCodecAdapter_OnFrameRenderedListener_Landroid_os_Handler_Handler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetOnFrameRenderedListener (global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterOnFrameRenderedListener listener, global::Android.OS.Handler handler);

		[Register ("setOutputSurface", "(Landroid/view/Surface;)V", "GetSetOutputSurface_Landroid_view_Surface_Handler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetOutputSurface (global::Android.Views.Surface surface);

		/// <summary>
		/// The @ escapes the C# keyword params; on the Java side this is an ordinary Bundle
		/// parameter.
		/// </summary>
		[Register ("setParameters", "(Landroid/os/Bundle;)V", "GetSetParameters_Landroid_os_Bundle_Handler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetParameters (global::Android.OS.Bundle @params);

		/// <summary>
		/// scalingMode crosses as a plain Java int (signature (I)V), so no managed enum check
		/// limits its values.
		/// </summary>
		[Register ("setVideoScalingMode", "(I)V", "GetSetVideoScalingMode_IHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetVideoScalingMode (int scalingMode);

	}

	/// <summary>
	/// Maps the nested Java type MediaCodecAdapter$Factory; the $ marks nesting, which the C# name
	/// flattens.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/mediacodec/MediaCodecAdapter$Factory", "", "Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterFactoryInvoker")]
	public interface IMediaCodecAdapterFactory : IJavaObject {

		[Register ("createAdapter", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecAdapter$Configuration;)Lcom/google/android/exoplayer2/mediacodec/MediaCodecAdapter;", "GetCreateAdapter_Lcom_google_android_exoplayer2_mediacodec_MediaCodecAdapter_Configuration_Handler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterFactoryInvoker, Dordenor.Player.Native.Droid.Core")]
		global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapter CreateAdapter (global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecAdapterConfiguration configuration);

	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/mediacodec/MediaCodecAdapter$OnFrameRenderedListener", "", "Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterOnFrameRenderedListenerInvoker")]
	public interface IMediaCodecAdapterOnFrameRenderedListener : IJavaObject {

		/// <summary>
		/// Both times are Java longs (JJ in the signature). The adapter that rendered the frame is
		/// passed first, so a single listener can tell several adapters apart.
		/// </summary>
		[Register ("onFrameRendered", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecAdapter;JJ)V", "GetOnFrameRendered_Lcom_google_android_exoplayer2_mediacodec_MediaCodecAdapter_JJHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapterOnFrameRenderedListenerInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnFrameRendered (global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapter codec, long presentationTimeUs, long nanoTime);

	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/mediacodec/MediaCodecSelector", "", "Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelectorInvoker")]
	public interface IMediaCodecSelector : IJavaObject {

		/// <summary>
		/// The java.util.List result surfaces as IList&lt;MediaCodecInfo&gt;. The two booleans map
		/// in order to the ZZ in the signature: secure first, then tunneling.
		/// </summary>
		[Register ("getDecoderInfos", "(Ljava/lang/String;ZZ)Ljava/util/List;", "GetGetDecoderInfos_Ljava_lang_String_ZZHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelectorInvoker, Dordenor.Player.Native.Droid.Core")]
		global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecInfo> GetDecoderInfos (string mimeType, bool requiresSecureDecoder, bool requiresTunnelingDecoder);

	}
}
