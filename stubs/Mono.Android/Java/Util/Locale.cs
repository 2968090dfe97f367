// Stand-in binding for java.util.Locale (Xamarin.Android's Java.Util.Locale), over the JDK class used by stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util {

	/// <summary>
	/// Only the handle and language constructors are bound; Xamarin.Android's Locale also has
	/// country and variant constructors and members such as Default and Language.
	/// </summary>
	[global::Android.Runtime.Register ("java/util/Locale", DoNotGenerateAcw=true)]
	public class Locale : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Locale", typeof (Locale));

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

		protected Locale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Locale (string language) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_language);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

	}
}
