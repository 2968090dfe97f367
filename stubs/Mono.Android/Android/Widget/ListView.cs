// Stand-in binding for android.widget.ListView (Xamarin.Android's Android.Widget.ListView), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {

	/// <summary>
	/// Binds only the handle constructor and Adapter; Xamarin.Android's ListView also has public
	/// Context constructors and many more members, such as headers and dividers.
	/// </summary>
	[global::Android.Runtime.Register ("android/widget/ListView", DoNotGenerateAcw=true)]
	public class ListView : global::Android.Widget.AbsListView {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ListView", typeof (ListView));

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

		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe global::Android.Widget.IListAdapter? Adapter {
			[Register ("getAdapter", "()Landroid/widget/ListAdapter;", "")]
			get {
				const string __id = "getAdapter.()Landroid/widget/ListAdapter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.IListAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdapter", "(Landroid/widget/ListAdapter;)V", "")]
			set {
				const string __id = "setAdapter.(Landroid/widget/ListAdapter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
