// Stand-in for Mono.Android's Android.Runtime: the binding attributes and the JNI entry points.
// There is no Java VM behind it, so every JNI call throws NotSupportedException.
using System;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name)
		{
			Name = name;
		}

		public RegisterAttribute(string name, string signature, string connector)
			: this(name)
		{
		}

		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue | AttributeTargets.Field)]
	public sealed class IntDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string[] Fields { get; set; }
		public bool Flag { get; set; }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
			: base(jniPeerTypeName, managedPeerType)
		{
		}
	}

	public struct JValue
	{
		readonly IntPtr value;

		public JValue(IntPtr value)
		{
			this.value = value;
		}
	}

	public static class JNINativeWrapper
	{
		// Java would call the delegate through JNI; with no VM it is handed back as it is.
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		static Exception NoVm() => new NotSupportedException("There is no Java VM behind this stand-in.");

		public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => throw NoVm();
		public static string GetClassNameFromInstance(IntPtr handle) => throw NoVm();
		public static IntPtr GetObjectClass(IntPtr handle) => throw NoVm();
		public static IntPtr NewGlobalRef(IntPtr handle) => throw NoVm();
		public static void DeleteLocalRef(IntPtr handle) => throw NoVm();
		public static void DeleteGlobalRef(IntPtr handle) => throw NoVm();
		public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => throw NoVm();
		public static void CallVoidMethod(IntPtr handle, IntPtr methodId) => throw NoVm();
		public static unsafe void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* args) => throw NoVm();
		public static IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId) => throw NoVm();
		public static int CallIntMethod(IntPtr handle, IntPtr methodId) => throw NoVm();
		public static IntPtr ToLocalJniHandle(IJavaObject value) => throw NoVm();
	}

	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute(string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public static class ResourceIdManager
	{
		static bool updated;

		// Asks the application's Resource designer (the assembly marked IsApplication=true) to
		// copy its resource ids into the library designers, once per process.
		public static void UpdateIdValues()
		{
			if (updated)
				return;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				var designer = assembly.GetCustomAttributes<ResourceDesignerAttribute>().FirstOrDefault(a => a.IsApplication);
				if (designer == null)
					continue;
				// Marked first: the refresh reads designer classes whose static constructors call back here.
				updated = true;
				assembly.GetType(designer.FullName)?.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);
			}
		}
	}
}
