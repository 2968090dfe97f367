// Stand-in binding for android.view.ViewGroup (Xamarin.Android's Android.Views.ViewGroup), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {

	[global::Android.Runtime.Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public class ViewGroup : global::Android.Views.View {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup", typeof (ViewGroup));

		internal static new IntPtr class_ref {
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
		/// ViewGroup is concrete here; Xamarin.Android declares it abstract and wraps Java
		/// instances in an invoker.
		/// </summary>
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
