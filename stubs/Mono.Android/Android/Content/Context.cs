// Stand-in binding for android.content.Context (Xamarin.Android's Android.Content.Context), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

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

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Xamarin.Android declares Context and this property abstract. Here both are concrete, and
		/// Resources calls getResources on the wrapped Java object.
		/// </summary>
		public virtual unsafe global::Android.Content.Res.Resources Resources {
			[Register ("getResources", "()Landroid/content/res/Resources;", "")]
			get {
				const string __id = "getResources.()Landroid/content/res/Resources;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
