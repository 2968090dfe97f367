// Stand-in for Java.Interop's small value types: JNI argument values, object references, the peer
// interface that every bound object implements, and the type-parameter attribute of bindings.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	/// <summary>A JNI jvalue: one argument of a JNI call.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () => z = value ? (byte) 1 : (byte) 0;
		public JniArgumentValue (int value) : this () => i = value;
		public JniArgumentValue (long value) : this () => j = value;
		public JniArgumentValue (float value) : this () => f = value;
		public JniArgumentValue (double value) : this () => d = value;
		public JniArgumentValue (IntPtr value) : this () => l = value;
		public JniArgumentValue (JniObjectReference value) : this () => l = value.Handle;
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}

	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) => TypeParameters = typeParameters;

		public string [] TypeParameters { get; }
	}
}
