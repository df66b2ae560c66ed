// Stand-in for Mono.Android's Android.* classes that the bindings and the ads plug-in name. No
// Android device stands behind them: they carry no behaviour of their own.
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		protected Context()
		{
		}

		protected Context(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}

namespace Android.App
{
	public class Application : Android.Content.Context
	{
		// On Android the process's application object is its application context.
		public Application(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			Context = this;
		}

		public static Android.Content.Context Context { get; private set; }
	}
}

namespace Android.OS
{
	public class Looper : Java.Lang.Object
	{
	}

	public class Handler : Java.Lang.Object
	{
	}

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
	public class View : Java.Lang.Object
	{
		public View(Android.Content.Context context)
		{
			Context = context;
		}

		public Android.Content.Context Context { get; }
	}

	public abstract class ViewGroup : View
	{
		protected ViewGroup(Android.Content.Context context)
			: base(context)
		{
		}
	}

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
