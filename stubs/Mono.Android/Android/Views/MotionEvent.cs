// Stand-in binding for android.view.MotionEvent (Xamarin.Android's Android.Views.MotionEvent), over stubs/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {

	/// <summary>
	/// Unlike Xamarin.Android, where MotionEvent is sealed and derives from InputEvent, this stub
	/// derives directly from Java.Lang.Object and is not sealed.
	/// </summary>
	[global::Android.Runtime.Register ("android/view/MotionEvent", DoNotGenerateAcw=true)]
	public class MotionEvent : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/MotionEvent", typeof (MotionEvent));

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

		protected MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("obtain", "(JJIFFI)Landroid/view/MotionEvent;", "")]
		public static unsafe global::Android.Views.MotionEvent Obtain (long downTime, long eventTime, global::Android.Views.MotionEventActions action, float x, float y, global::Android.Views.MetaState metaState)
		{
			const string __id = "obtain.(JJIFFI)Landroid/view/MotionEvent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (downTime);
			__args [1] = new JniArgumentValue (eventTime);
			__args [2] = new JniArgumentValue ((int) action);
			__args [3] = new JniArgumentValue (x);
			__args [4] = new JniArgumentValue (y);
			__args [5] = new JniArgumentValue ((int) metaState);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
