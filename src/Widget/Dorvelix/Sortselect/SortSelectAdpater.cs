/*
 * Binds a Java adapter type to managed code, adding only its own peer table and constructors on
 * top of the list adapter binding it inherits. The four-argument constructor turns the context,
 * resource id, item list and key array into JNI values, creates the Java object and binds it to
 * this peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Sortselect {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectAdpater']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/sortselect/SortSelectAdpater", DoNotGenerateAcw=true)]
	public partial class SortSelectAdpater : global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java object; the caller's transfer value decides who owns the
		/// reference.
		/// </summary>
		protected SortSelectAdpater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/sortselect/SortSelectAdpater", typeof (SortSelectAdpater));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectAdpater']/constructor[@name='SortSelectAdpater' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;com.widget.dorvelix.sortselect.SortSelectItemInterface&gt;'] and parameter[4][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILjava/util/List;[Ljava/lang/String;)V", "")]
		public unsafe SortSelectAdpater (global::Android.Content.Context? _context, int _resource, global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface?>? _items, string[]? _allKeysList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;ILjava/util/List;[Ljava/lang/String;)V";
			// A nonzero handle means the Java object already exists and this constructor is
			// running for its managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native__items = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface>.ToLocalJniHandle (_items);
				// A null key array becomes a zero handle, which Java sees as null.
				IntPtr native__allKeysList = JNIEnv.NewArray (_allKeysList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (_context == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
				__args [1] = new JniArgumentValue (_resource);
				__args [2] = new JniArgumentValue (native__items);
				__args [3] = new JniArgumentValue (native__allKeysList);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Binding the handle between the start and finish steps lets any Java code the
				// constructor triggers find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native__items);
			// Java may have changed the array's elements, so they are copied back into the
			// caller's array before the local reference is freed.
			if (_allKeysList != null) {
				JNIEnv.CopyArray (native__allKeysList, _allKeysList);
				JNIEnv.DeleteLocalRef (native__allKeysList);
			}
				// Keeps the managed arguments reachable until the JNI calls are done.
				global::System.GC.KeepAlive (_context);
				global::System.GC.KeepAlive (_items);
				global::System.GC.KeepAlive (_allKeysList);
			}
		}

	}
}
