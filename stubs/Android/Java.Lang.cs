// Stand-in for Mono.Android's Java.Lang, Java.IO, Java.Nio and Java.Util types that the bindings name.
// A managed object here has no Java peer: its handle is whatever it was built with.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		public Object()
		{
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => throw new NotSupportedException("There is no Java VM behind this stand-in.");

		protected virtual IntPtr ThresholdClass => throw new NotSupportedException("There is no Java VM behind this stand-in.");

		protected virtual Type ThresholdType => GetType();

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			Handle = IntPtr.Zero;
		}

		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			// Only a null Java reference can be wrapped without a VM.
			if (handle == IntPtr.Zero)
				return null;
			throw new NotSupportedException("There is no Java VM behind this stand-in.");
		}

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T>(handle, transfer);
	}

	public class Exception : System.Exception
	{
		public Exception()
		{
		}

		public Exception(string message)
			: base(message)
		{
		}
	}

	public sealed class Float : Object
	{
	}

	public sealed class Boolean : Object
	{
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
	}

	public class File : Java.Lang.Object
	{
	}
}

namespace Java.Nio
{
	public abstract class ByteBuffer : Java.Lang.Object
	{
	}
}

namespace Java.Util
{
	public sealed class UUID : Java.Lang.Object
	{
	}

	public interface INavigableSet : IJavaObject
	{
	}
}
