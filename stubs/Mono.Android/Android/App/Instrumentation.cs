// Stand-in binding for android.app.Instrumentation (Xamarin.Android's Android.App.Instrumentation), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App {

	/// <summary>
	/// This stub binds only the default constructor and CallActivityOnCreate, whereas
	/// Xamarin.Android's Instrumentation binds many more members. Those two follow the library's
	/// pattern.
	/// </summary>
	[global::Android.Runtime.Register ("android/app/Instrumentation", DoNotGenerateAcw=true)]
	public class Instrumentation : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Instrumentation", typeof (Instrumentation));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Instrumentation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Instrumentation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("callActivityOnCreate", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
		public virtual unsafe void CallActivityOnCreate (global::Android.App.Activity activity, global::Android.OS.Bundle? icicle)
		{
			const string __id = "callActivityOnCreate.(Landroid/app/Activity;Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((icicle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icicle).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (icicle);
			}
		}
	}
}
