// Stand-in binding for android.view.GestureDetector (Xamarin.Android's Android.Views.GestureDetector), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {

	[global::Android.Runtime.Register ("android/view/GestureDetector", DoNotGenerateAcw=true)]
	public class GestureDetector : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/GestureDetector", typeof (GestureDetector));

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
		/// Only this handle constructor exists; Xamarin.Android's GestureDetector also has public
		/// constructors taking a gesture listener.
		/// </summary>
		protected GestureDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
