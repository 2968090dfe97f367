// Stand-in binding for android.widget.AdapterView (Xamarin.Android's Android.Widget.AdapterView), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {

	[global::Android.Runtime.Register ("android/widget/AdapterView", DoNotGenerateAcw=true)]
	public class AdapterView : global::Android.Views.ViewGroup {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/AdapterView", typeof (AdapterView));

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
		/// AdapterView is concrete here, while Xamarin.Android declares it abstract.
		/// </summary>
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe int SelectedItemPosition {
			[Register ("getSelectedItemPosition", "()I", "")]
			get {
				const string __id = "getSelectedItemPosition.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int FirstVisiblePosition {
			[Register ("getFirstVisiblePosition", "()I", "")]
			get {
				const string __id = "getFirstVisiblePosition.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// With an empty connector, ManagedPeers generates no Java method for an override, so Java
		/// never calls it; Xamarin.Android registers a handler connector here.
		/// </summary>
		[Register ("performItemClick", "(Landroid/view/View;IJ)Z", "")]
		public virtual unsafe bool PerformItemClick (global::Android.Views.View? view, int position, long id)
		{
			const string __id = "performItemClick.(Landroid/view/View;IJ)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (id);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}
	}
}
