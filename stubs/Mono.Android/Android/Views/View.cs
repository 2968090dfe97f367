// Stand-in binding for android.view.View (Xamarin.Android's Android.Views.View), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {

	[global::Android.Runtime.Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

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

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Visibility, Layout, Draw and DispatchTouchEvent register an empty connector, so
		/// ManagedPeers generates no Java method for an override of them and Java calls reach only
		/// the Java implementation. Xamarin.Android gives these members handler connectors so
		/// overrides are called.
		/// </summary>
		public virtual unsafe global::Android.Views.ViewStates Visibility {
			[Register ("getVisibility", "()I", "")]
			get {
				const string __id = "getVisibility.()I";
				return (global::Android.Views.ViewStates) _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		[Register ("layout", "(IIII)V", "")]
		public virtual unsafe void Layout (int l, int t, int r, int b)
		{
			const string __id = "layout.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (l);
			__args [1] = new JniArgumentValue (t);
			__args [2] = new JniArgumentValue (r);
			__args [3] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[Register ("draw", "(Landroid/graphics/Canvas;)V", "")]
		public virtual unsafe void Draw (global::Android.Graphics.Canvas canvas)
		{
			const string __id = "draw.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		[Register ("dispatchTouchEvent", "(Landroid/view/MotionEvent;)Z", "")]
		public virtual unsafe bool DispatchTouchEvent (global::Android.Views.MotionEvent? e)
		{
			const string __id = "dispatchTouchEvent.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		public unsafe T? FindViewById<T> (int id)
			where T : global::Android.Views.View
		{
			const string __id = "findViewById.(I)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<T> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
