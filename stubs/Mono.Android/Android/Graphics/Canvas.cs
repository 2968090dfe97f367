// Stand-in binding for android.graphics.Canvas (Xamarin.Android's Android.Graphics.Canvas), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {

	[global::Android.Runtime.Register ("android/graphics/Canvas", DoNotGenerateAcw=true)]
	public class Canvas : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Canvas", typeof (Canvas));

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

		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Canvas () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Neither android.graphics.Canvas nor Xamarin.Android's binding has getDrawnTexts or
		/// getScreen. This property and Screen below exist only on this stub's Java class.
		/// </summary>
		public virtual unsafe string[] DrawnTexts {
			[Register ("getDrawnTexts", "()[Ljava/lang/String;", "")]
			get {
				const string __id = "getDrawnTexts.()[Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string))!;
			}
		}

		public virtual unsafe string Screen {
			[Register ("getScreen", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getScreen.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
