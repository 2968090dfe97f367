// Stand-in binding for android.widget.AbsListView (Xamarin.Android's Android.Widget.AbsListView), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {

	[global::Android.Runtime.Register ("android/widget/AbsListView", DoNotGenerateAcw=true)]
	public class AbsListView : global::Android.Widget.AdapterView {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/AbsListView", typeof (AbsListView));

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
		/// AbsListView is concrete here; Xamarin.Android declares it abstract, and
		/// FastScrollEnabled there also has a setter.
		/// </summary>
		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe bool FastScrollEnabled {
			[Register ("isFastScrollEnabled", "()Z", "")]
			get {
				const string __id = "isFastScrollEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
	}
}
