// Stand-in binding for android.content.res.Configuration (Xamarin.Android's Android.Content.Res.Configuration), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res {

	[global::Android.Runtime.Register ("android/content/res/Configuration", DoNotGenerateAcw=true)]
	public class Configuration : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/res/Configuration", typeof (Configuration));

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
		/// Only this handle constructor exists here. Xamarin.Android also offers Configuration()
		/// and a copying Configuration(Configuration).
		/// </summary>
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("locale")]
		public global::Java.Util.Locale? Locale {
			get {
				const string __id = "locale.Ljava/util/Locale;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "locale.Ljava/util/Locale;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
