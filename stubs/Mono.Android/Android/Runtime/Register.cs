// Stand-in for Xamarin.Android's binding attributes and small runtime types: RegisterAttribute,
// JniHandleOwnership, IJavaObject, JNINativeWrapper and XAPeerMembers.
using System;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>Names the Java type or member a binding stands for: name, JNI signature and the connector that finds its callback.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		/// <summary>True on bindings: no Java peer is generated for them.</summary>
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>Returns the callback as it is: the one native entry point (ManagedPeers) already turns a managed exception into a Java one.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
