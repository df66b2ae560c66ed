/*
 * Binds the Java video component to .NET. It exposes the frame-rate strategy and scaling mode as
 * int properties and the current video size as a read-only object. It also declares paired set and
 * clear methods for four kinds of video output (Surface, SurfaceHolder, SurfaceView, TextureView)
 * and for frame-metadata and camera-motion listeners. Each clear method takes the same type as its
 * set counterpart. The parameterless ClearVideoSurface and its one-argument overload map to the
 * same Java name and are told apart only by their JNI signatures.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	/// <summary>
	/// The third argument names the invoker type that wraps a Java object implementing this
	/// interface when no managed class stands behind it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayer$VideoComponent", "", "Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker")]
	public interface IExoPlayerVideoComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The strategy crosses JNI as a bare Java int (I), not a .NET enum, so the compiler cannot
		/// reject an unexpected value and the Java side receives whatever int is passed.
		/// </summary>
		int VideoChangeFrameRateStrategy {
			[global::Android.Runtime.Register ("getVideoChangeFrameRateStrategy", "()I", "GetGetVideoChangeFrameRateStrategyHandler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
			[global::Android.Runtime.Register ("setVideoChangeFrameRateStrategy", "(I)V", "GetSetVideoChangeFrameRateStrategy_IHandler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			set;
		}

		/// <summary>
		/// Scaling mode is also a bare int with both getter and setter, and it carries the same
		/// lack of compile-time checking as the strategy above.
		/// </summary>
		int VideoScalingMode {
			[global::Android.Runtime.Register ("getVideoScalingMode", "()I", "GetGetVideoScalingModeHandler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
			[global::Android.Runtime.Register ("setVideoScalingMode", "(I)V", "GetSetVideoScalingMode_IHandler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			set;
		}

		/// <summary>
		/// This property is read-only and returns a bound VideoSize object rather than separate
		/// width and height numbers.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Video.VideoSize VideoSize {
			[global::Android.Runtime.Register ("getVideoSize", "()Lcom/google/android/exoplayer2/video/VideoSize;", "GetGetVideoSizeHandler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// Clear methods take the listener to remove, so a caller must keep the reference it passed
		/// to the matching set method.
		/// </summary>
		[global::Android.Runtime.Register ("clearCameraMotionListener", "(Lcom/google/android/exoplayer2/video/spherical/CameraMotionListener;)V", "GetClearCameraMotionListener_Lcom_google_android_exoplayer2_video_spherical_CameraMotionListener_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void ClearCameraMotionListener (global::Com.Google.Android.Exoplayer2.Video.Spherical.ICameraMotionListener listener);

		/// <summary>
		/// This method takes the same IVideoFrameMetadataListener type that
		/// SetVideoFrameMetadataListener installs.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoFrameMetadataListener", "(Lcom/google/android/exoplayer2/video/VideoFrameMetadataListener;)V", "GetClearVideoFrameMetadataListener_Lcom_google_android_exoplayer2_video_VideoFrameMetadataListener_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void ClearVideoFrameMetadataListener (global::Com.Google.Android.Exoplayer2.Video.IVideoFrameMetadataListener listener);

		/// <summary>
		/// Two overloads share the Java name clearVideoSurface. Their signatures ()V and
		/// (Landroid/view/Surface;)V keep them distinct, so neither attribute may be edited to
		/// match the other.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurface", "()V", "GetClearVideoSurfaceHandler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void ClearVideoSurface ();

		/// <summary>
		/// Unlike the parameterless overload above, this one names the specific Surface to clear.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurface", "(Landroid/view/Surface;)V", "GetClearVideoSurface_Landroid_view_Surface_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void ClearVideoSurface (global::Android.Views.Surface surface);

		/// <summary>
		/// SurfaceHolder is a Java interface, so it is bound as the .NET interface ISurfaceHolder
		/// rather than as a class.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "GetClearVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void ClearVideoSurfaceHolder (global::Android.Views.ISurfaceHolder surfaceHolder);

		/// <summary>
		/// SurfaceView is a Java class and is passed as the bound Android.Views.SurfaceView type.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "GetClearVideoSurfaceView_Landroid_view_SurfaceView_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void ClearVideoSurfaceView (global::Android.Views.SurfaceView surfaceView);

		/// <summary>
		/// TextureView is also passed as its bound view class, and this method pairs with
		/// SetVideoTextureView below.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoTextureView", "(Landroid/view/TextureView;)V", "GetClearVideoTextureView_Landroid_view_TextureView_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void ClearVideoTextureView (global::Android.Views.TextureView textureView);

		/// <summary>
		/// Each set method takes exactly one object of the same type as its clear counterpart above
		/// and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraMotionListener", "(Lcom/google/android/exoplayer2/video/spherical/CameraMotionListener;)V", "GetSetCameraMotionListener_Lcom_google_android_exoplayer2_video_spherical_CameraMotionListener_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetCameraMotionListener (global::Com.Google.Android.Exoplayer2.Video.Spherical.ICameraMotionListener listener);

		/// <summary>
		/// This method takes the same listener type that ClearVideoFrameMetadataListener expects
		/// back.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoFrameMetadataListener", "(Lcom/google/android/exoplayer2/video/VideoFrameMetadataListener;)V", "GetSetVideoFrameMetadataListener_Lcom_google_android_exoplayer2_video_VideoFrameMetadataListener_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetVideoFrameMetadataListener (global::Com.Google.Android.Exoplayer2.Video.IVideoFrameMetadataListener listener);

		/// <summary>
		/// Surface, SurfaceHolder, SurfaceView and TextureView are four alternative output types
		/// here, each with its own set and clear pair.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoSurface", "(Landroid/view/Surface;)V", "GetSetVideoSurface_Landroid_view_Surface_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetVideoSurface (global::Android.Views.Surface surface);

		/// <summary>
		/// The holder is typed as the bound ISurfaceHolder interface, matching
		/// ClearVideoSurfaceHolder.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "GetSetVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetVideoSurfaceHolder (global::Android.Views.ISurfaceHolder surfaceHolder);

		/// <summary>
		/// This method matches ClearVideoSurfaceView in its parameter type.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "GetSetVideoSurfaceView_Landroid_view_SurfaceView_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetVideoSurfaceView (global::Android.Views.SurfaceView surfaceView);

		/// <summary>
		/// This method matches ClearVideoTextureView in its parameter type.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoTextureView", "(Landroid/view/TextureView;)V", "GetSetVideoTextureView_Landroid_view_TextureView_Handler:Com.Google.Android.Exoplayer2.IExoPlayerVideoComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetVideoTextureView (global::Android.Views.TextureView textureView);
	}
}
