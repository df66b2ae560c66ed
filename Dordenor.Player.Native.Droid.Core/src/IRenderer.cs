/*
 * Binds the Java renderer contract to .NET. It exposes read-only state: capabilities, readiness,
 * end and final-stream flags, reading position, a state code, the current sample stream, track
 * type and media clock. It also declares methods to initialise, enable, start, render, stop,
 * disable and reset a renderer, and to replace or reposition its stream. It extends
 * PlayerMessage.ITarget, so a renderer is also a target for player messages. Positions and offsets
 * cross JNI as Java longs, while State and TrackType are bare ints.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	/// <summary>
	/// The invoker named here wraps a Java renderer when no managed class stands behind it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Renderer", "", "Com.Google.Android.Exoplayer2.IRendererInvoker")]
	public interface IRenderer : global::Com.Google.Android.Exoplayer2.PlayerMessage.ITarget, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// This property returns the bound IRendererCapabilities interface, which is declared
		/// further below.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.IRendererCapabilities Capabilities {
			[global::Android.Runtime.Register ("getCapabilities", "()Lcom/google/android/exoplayer2/RendererCapabilities;", "GetGetCapabilitiesHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		bool HasReadStreamToEnd {
			[global::Android.Runtime.Register ("hasReadStreamToEnd", "()Z", "GetHasReadStreamToEndHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// The flag can only be read here. SetCurrentStreamFinal is the only member that sets it,
		/// because the property has no setter.
		/// </summary>
		bool IsCurrentStreamFinal {
			[global::Android.Runtime.Register ("isCurrentStreamFinal", "()Z", "GetIsCurrentStreamFinalHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		bool IsEnded {
			[global::Android.Runtime.Register ("isEnded", "()Z", "GetIsEndedHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		bool IsReady {
			[global::Android.Runtime.Register ("isReady", "()Z", "GetIsReadyHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// This property is typed as the bound IMediaClock interface, and the value comes from the
		/// wrapped Java object.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Util.IMediaClock MediaClock {
			[global::Android.Runtime.Register ("getMediaClock", "()Lcom/google/android/exoplayer2/util/MediaClock;", "GetGetMediaClockHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		long ReadingPositionUs {
			[global::Android.Runtime.Register ("getReadingPositionUs", "()J", "GetGetReadingPositionUsHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// The state is a bare int, and this declaration defines no named values for it.
		/// </summary>
		int State {
			[global::Android.Runtime.Register ("getState", "()I", "GetGetStateHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// This getter returns the same ISampleStream type that Enable and ReplaceStream accept.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Source.ISampleStream Stream {
			[global::Android.Runtime.Register ("getStream", "()Lcom/google/android/exoplayer2/source/SampleStream;", "GetGetStreamHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// The track type is a bare int, declared identically on IRendererCapabilities.
		/// </summary>
		int TrackType {
			[global::Android.Runtime.Register ("getTrackType", "()I", "GetGetTrackTypeHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		[global::Android.Runtime.Register ("disable", "()V", "GetDisableHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void Disable ();

		/// <summary>
		/// The signature takes eight arguments in this order: configuration, Format array, stream,
		/// a long position, two booleans, then two longs. The .NET parameter order must stay
		/// aligned with it, or the values would be bound to the wrong Java arguments.
		/// </summary>
		[global::Android.Runtime.Register ("enable", "(Lcom/google/android/exoplayer2/RendererConfiguration;[Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/source/SampleStream;JZZJJ)V", "GetEnable_Lcom_google_android_exoplayer2_RendererConfiguration_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_JZZJJHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void Enable (global::Com.Google.Android.Exoplayer2.RendererConfiguration configuration, global::Com.Google.Android.Exoplayer2.Format[] formats, global::Com.Google.Android.Exoplayer2.Source.ISampleStream stream, long positionUs, bool joining, bool mayRenderStartOfStream, long startPositionUs, long offsetUs);

		/// <summary>
		/// This method takes an int index and a PlayerId, with signature
		/// (ILcom/google/android/exoplayer2/analytics/PlayerId;)V.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(ILcom/google/android/exoplayer2/analytics/PlayerId;)V", "GetInit_ILcom_google_android_exoplayer2_analytics_PlayerId_Handler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void Init (int index, global::Com.Google.Android.Exoplayer2.Analytics.PlayerId playerId);

		/// <summary>
		/// The method returns void, so a Java exception thrown by it surfaces in .NET as an
		/// exception from the call.
		/// </summary>
		[global::Android.Runtime.Register ("maybeThrowStreamError", "()V", "GetMaybeThrowStreamErrorHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void MaybeThrowStreamError ();

		/// <summary>
		/// The signature (JJ)V means two longs in and nothing out, so the effect of a render call
		/// is observed through the state properties.
		/// </summary>
		[global::Android.Runtime.Register ("render", "(JJ)V", "GetRender_JJHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void Render (long positionUs, long elapsedRealtimeUs);

		/// <summary>
		/// The trailing pair of longs matches the last two parameters of Enable, and the Format
		/// array and stream lead, in that order.
		/// </summary>
		[global::Android.Runtime.Register ("replaceStream", "([Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/source/SampleStream;JJ)V", "GetReplaceStream_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_JJHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void ReplaceStream (global::Com.Google.Android.Exoplayer2.Format[] formats, global::Com.Google.Android.Exoplayer2.Source.ISampleStream stream, long startPositionUs, long offsetUs);

		/// <summary>
		/// This method takes no arguments, which sets it apart from ResetPosition below, which
		/// takes a long position.
		/// </summary>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void Reset ();

		[global::Android.Runtime.Register ("resetPosition", "(J)V", "GetResetPosition_JHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void ResetPosition (long positionUs);

		/// <summary>
		/// This method is the write side of IsCurrentStreamFinal.
		/// </summary>
		[global::Android.Runtime.Register ("setCurrentStreamFinal", "()V", "GetSetCurrentStreamFinalHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetCurrentStreamFinal ();

		/// <summary>
		/// Start and Stop take no arguments and return void.
		/// </summary>
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void Start ();

		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, Dordenor.Player.Native.Droid.Core")]
		void Stop ();
	}
}
