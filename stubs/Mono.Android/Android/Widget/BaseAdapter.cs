// Stand-in binding for android.widget.BaseAdapter (Xamarin.Android's Android.Widget.BaseAdapter), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {

	/// <summary>
	/// Unlike Xamarin.Android's abstract BaseAdapter, this is concrete, without adapter members or
	/// a public constructor.
	/// </summary>
	[global::Android.Runtime.Register ("android/widget/BaseAdapter", DoNotGenerateAcw=true)]
	public class BaseAdapter : global::Java.Lang.Object, global::Android.Widget.IListAdapter {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/BaseAdapter", typeof (BaseAdapter));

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

		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
