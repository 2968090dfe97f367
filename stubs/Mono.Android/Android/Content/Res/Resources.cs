// Stand-in binding for android.content.res.Resources (Xamarin.Android's Android.Content.Res.Resources), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res {

	[global::Android.Runtime.Register ("android/content/res/Resources", DoNotGenerateAcw=true)]
	public class Resources : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/res/Resources", typeof (Resources));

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

		/// <summary>
		/// Only this handle constructor exists here. Xamarin.Android also has
		/// Resources(AssetManager, DisplayMetrics, Configuration).
		/// </summary>
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe global::Android.Content.Res.Configuration Configuration {
			[Register ("getConfiguration", "()Landroid/content/res/Configuration;", "")]
			get {
				const string __id = "getConfiguration.()Landroid/content/res/Configuration;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("getIdentifier", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "")]
		public virtual unsafe int GetIdentifier (string name, string defType, string defPackage)
		{
			const string __id = "getIdentifier.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_defType = JNIEnv.NewString (defType);
			IntPtr native_defPackage = JNIEnv.NewString (defPackage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_defType);
				__args [2] = new JniArgumentValue (native_defPackage);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_defType);
				JNIEnv.DeleteLocalRef (native_defPackage);
			}
		}
	}
}
