/*
 * Lets managed code create a Java ListView subclass through JNI, read and write its protected
 * fields, and call or override its methods. Every member goes through the shared static _members
 * table, which finds Java fields and methods by name plus JNI type descriptor. Calls from managed
 * code go out through the Invoke* helpers. Calls from Java into managed overrides come back
 * through the static n_* callbacks, whose delegates the Get*Handler methods named in each Register
 * attribute build on first use. A constructor must first create the Java object and attach its
 * handle before any field or method access can work.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Widget.Dorvelix.Sortselect
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/sortselect/SortSelectListView", DoNotGenerateAcw=true)]
	public class SortSelectListView : global::Android.Widget.ListView {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members rather than looked up again.
		/// </summary>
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
		/// Wraps a Java instance that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SortSelectListView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']/field[@name='autoHide']"
		[Register ("autoHide")]
		protected bool AutoHide {
			get {
				// The key is the field name, then its JNI type descriptor; "Z" means boolean. The
				// Java field is read on every access and nothing is cached, so a change made on
				// the Java side shows up on the next read.
				return _members.InstanceFields.GetBooleanValue("autoHide.Z", this);
			}
			set {
				_members.InstanceFields.SetValue("autoHide.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']/field[@name='mGestureDetector']"
		[Register ("mGestureDetector")]
		protected global::Android.Views.GestureDetector MGestureDetector {
			get {
				const string __id = "mGestureDetector.Landroid/view/GestureDetector;";
				// GetObjectValue returns a local reference, and TransferLocalRef lets GetObject
				// wrap it and release it, so reads do not pile up local references.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Views.GestureDetector> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mGestureDetector.Landroid/view/GestureDetector;";
				// The managed peer is turned into a temporary local reference just for the store;
				// it is deleted in finally because the Java field keeps its own reference to the
				// object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']/field[@name='mIsFastScrollEnabled']"
		[Register ("mIsFastScrollEnabled")]
		protected bool MIsFastScrollEnabled {
			get {
				return _members.InstanceFields.GetBooleanValue("mIsFastScrollEnabled.Z", this);
			}
			set {
				_members.InstanceFields.SetValue("mIsFastScrollEnabled.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']/field[@name='mScroller']"
		[Register ("mScroller")]
		protected global::Com.Widget.Dorvelix.Sortselect.SSIndexScroller MScroller {
			get {
				const string __id = "mScroller.Lcom/widget/dorvelix/sortselect/SSIndexScroller;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SSIndexScroller> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mScroller.Lcom/widget/dorvelix/sortselect/SSIndexScroller;";
				// Same pattern as the MGestureDetector setter: make a local reference, store it
				// into the field, always free it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']/constructor[@name='SortSelectListView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SortSelectListView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the runtime is attaching this managed peer to a Java
			// object built on the Java side; going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, one for each parameter in the descriptor
				// "(Landroid/content/Context;Landroid/util/AttributeSet;)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or attrs is passed as a null JNI reference rather than throwing.
				// A non-null value must be a Java.Lang.Object, or the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// GetType() passes the runtime type, so a managed subclass is created as its own
				// Java type. The handle is set between Start and Finish so this peer is registered
				// before the Java constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// After their Handle values are read, nothing else keeps context and attrs
				// reachable, so they are kept alive until the JNI calls return.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']/constructor[@name='SortSelectListView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SortSelectListView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Fills the third slot, matching the trailing "I" (int) in
				// "(Landroid/content/Context;Landroid/util/AttributeSet;I)V": Context,
				// AttributeSet, int, returning void.
				__args [2] = new JniArgumentValue (defStyle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached callback delegate, built at most once per thread race by GetIsInSearchModeHandler
		/// and handed to Java so its isInSearchMode calls reach managed overrides.
		/// </summary>
		static Delegate cb_isInSearchMode;
#pragma warning disable 0169
		static Delegate GetIsInSearchModeHandler ()
		{
			if (cb_isInSearchMode == null)
				cb_isInSearchMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInSearchMode);
			return cb_isInSearchMode;
		}

		/// <summary>
		/// Entry point for Java. DoNotTransfer finds the existing managed peer without taking over
		/// the reference Java still owns. The virtual property then runs, so any managed override
		/// is used.
		/// </summary>
		static bool n_IsInSearchMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListView __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InSearchMode;
		}
#pragma warning restore 0169

		static Delegate cb_setInSearchMode_Z;
#pragma warning disable 0169
		static Delegate GetSetInSearchMode_ZHandler ()
		{
			if (cb_setInSearchMode_Z == null)
				cb_setInSearchMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInSearchMode_Z);
			return cb_setInSearchMode_Z;
		}

		/// <summary>
		/// The boolean arrives already converted from the JNI jboolean and goes straight to the
		/// managed setter.
		/// </summary>
		static void n_SetInSearchMode_Z (IntPtr jnienv, IntPtr native__this, bool inSearchMode)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListView __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InSearchMode = inSearchMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']/method[@name='isInSearchMode' and count(parameter)=0]"
		public virtual unsafe bool InSearchMode {
			// The third Register argument names the handler method, which links a managed override
			// of this getter to the Java isInSearchMode.
			[Register ("isInSearchMode", "()Z", "GetIsInSearchModeHandler")] get {
				const string __id = "isInSearchMode.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setInSearchMode", "(Z)V", "GetSetInSearchMode_ZHandler")] set {
				const string __id = "setInSearchMode.(Z)V";
				// One slot for the boolean, matching "(Z)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getScroller;
#pragma warning disable 0169
		static Delegate GetGetScrollerHandler ()
		{
			if (cb_getScroller == null)
				cb_getScroller = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScroller);
			return cb_getScroller;
		}

		/// <summary>
		/// The managed Scroller value goes back to Java as a new local reference, which becomes the
		/// Java method's return value.
		/// </summary>
		static IntPtr n_GetScroller (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListView __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Scroller);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']/method[@name='getScroller' and count(parameter)=0]"
		public virtual unsafe global::Com.Widget.Dorvelix.Sortselect.SSIndexScroller Scroller {
			// Read-only here: only getScroller is registered, with no setter.
			[Register ("getScroller", "()Lcom/widget/dorvelix/sortselect/SSIndexScroller;", "GetGetScrollerHandler")] get {
				const string __id = "getScroller.()Lcom/widget/dorvelix/sortselect/SSIndexScroller;";
				var __v = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference and releases it; a Java null comes back as a
				// zero handle.
				return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SSIndexScroller> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_createScroller;
#pragma warning disable 0169
		static Delegate GetCreateScrollerHandler ()
		{
			if (cb_createScroller == null)
				cb_createScroller = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CreateScroller);
			return cb_createScroller;
		}

		/// <summary>
		/// Lets Java's createScroller run a managed override of CreateScroller.
		/// </summary>
		static void n_CreateScroller (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListView __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateScroller ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListView']/method[@name='createScroller' and count(parameter)=0]"
		[Register ("createScroller", "()V", "GetCreateScrollerHandler")]
		public virtual unsafe void CreateScroller ()
		{
			const string __id = "createScroller.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// One static table per class, keyed by the Java class name and the managed type. Every
		/// field and method lookup in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/widget/dorvelix/sortselect/SortSelectListView", typeof (SortSelectListView));
	}
}
#pragma warning restore 1591
