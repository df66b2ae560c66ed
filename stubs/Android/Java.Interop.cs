// Stand-in for Java.Interop: the peer types the bindings name. No Java VM stands behind them.
using System;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute(string[] typeParameters)
		{
		}
	}

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
	}

	public sealed class JniType
	{
		// A Java class is found through the VM; this stand-in has none.
		public JniObjectReference PeerReference => throw new NotSupportedException("There is no Java VM behind this stand-in.");
	}

	public class JniPeerMembers
	{
		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; } = new JniType();
	}
}
