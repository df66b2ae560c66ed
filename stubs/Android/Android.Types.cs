// Stand-in for Mono.Android's Android.* classes that the bindings and the ads plug-in name. No
// Android device stands behind them: they carry no behaviour of their own.
using System;
using Android.Runtime;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
	}

	public sealed class PersistableBundle : Java.Lang.Object
	{
	}
}

namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object
	{
	}
}

namespace Android.Media
{
	public sealed class MediaFormat : Java.Lang.Object
	{
	}

	public sealed class MediaCodec : Java.Lang.Object
	{
		public sealed class BufferInfo : Java.Lang.Object
		{
		}
	}
}

namespace Android.Views
{
	public class SurfaceView : View
	{
		public SurfaceView(Android.Content.Context context)
			: base(context)
		{
		}
	}

	public class TextureView : View
	{
		public TextureView(Android.Content.Context context)
			: base(context)
		{
		}
	}

	public class Surface : Java.Lang.Object
	{
	}

	public interface ISurfaceHolder : IJavaObject
	{
	}
}
