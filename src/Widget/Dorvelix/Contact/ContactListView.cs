/*
 * Wraps a Java list view so C# can use its search-mode flag, its index scroller and four protected
 * Java fields over JNI. Methods use the same three parts as the adapter: a lazily built static
 * delegate, a static n_ entry point that Java calls, which finds the managed peer and calls the
 * virtual member, and the virtual member, which invokes the Java method through _members. Fields
 * have no callbacks; their properties read and write the Java field directly by name and type
 * signature, so a value set from C# is visible to the Java code at once.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Widget.Dorvelix.Contact;

namespace Com.Widget.Dorvelix.Contact {
/// <summary>
/// <para>Implementation class for the contact list view. Handles displaying the list of ContactItemInterfaces.</para>
/// </summary>
/// <java-name>
/// com/widget/dorvelix/contact/ContactListView
/// </java-name>
[global::Android.Runtime.Register ("com/widget/dorvelix/contact/ContactListView", DoNotGenerateAcw=true)]
public class ContactListView : global::Android.Widget.ListView {

	/// <summary>
	/// Holds the callback delegate for isInSearchMode, built on first request.
	/// </summary>
	static Delegate cb_isInSearchMode;
#pragma warning disable 0169
	static Delegate GetIsInSearchModeHandler ()
	{
		if (cb_isInSearchMode == null)
			cb_isInSearchMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInSearchMode);
		return cb_isInSearchMode;
	}

	/// <summary>
	/// Finds the peer without taking over the handle and returns the virtual property, so a C#
	/// override answers Java.
	/// </summary>
	static bool n_IsInSearchMode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListView __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.InSearchMode;
	}
#pragma warning restore 0169

	static Delegate cb_setInSearchMode_Z;
#pragma warning disable 0169
	static Delegate GetSetInSearchMode_ZHandler ()
	{
		if (cb_setInSearchMode_Z == null)
			cb_setInSearchMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInSearchMode_Z);
		return cb_setInSearchMode_Z;
	}

	/// <summary>
	/// Assigns the boolean from Java through the virtual setter.
	/// </summary>
	static void n_SetInSearchMode_Z (IntPtr jnienv, IntPtr native__this, bool inSearchMode)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListView __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.InSearchMode = inSearchMode;
	}
#pragma warning restore 0169

	/// <java-name>
	/// isInSearchMode
	/// </java-name>
	public virtual unsafe bool InSearchMode {
		// The signature ()Z takes no arguments and returns a boolean.
		[Register ("isInSearchMode", "()Z", "GetIsInSearchModeHandler")]
		get {
			const string __id = "isInSearchMode.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// The signature (Z)V takes one boolean and returns nothing.
		[Register ("setInSearchMode", "(Z)V", "GetSetInSearchMode_ZHandler")]
		set {
			const string __id = "setInSearchMode.(Z)V";
			try {
				// Holds the single boolean argument in one stack slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Holds the callback delegate for getScroller, built on first request.
	/// </summary>
	static Delegate cb_getScroller;
#pragma warning disable 0169
	static Delegate GetGetScrollerHandler ()
	{
		if (cb_getScroller == null)
			cb_getScroller = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScroller);
		return cb_getScroller;
	}

	/// <summary>
	/// Returns a new local reference to the managed Scroller value for Java to use.
	/// </summary>
	static IntPtr n_GetScroller (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListView __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Scroller);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only: there is no setter, so from C# the scroller changes only through CreateScroller
	/// or the MScroller field.
	/// </summary>
	public virtual unsafe global::Com.Widget.Dorvelix.Contact.IndexScroller Scroller {
		[Register ("getScroller", "()Lcom/widget/dorvelix/contact/IndexScroller;", "GetGetScrollerHandler")]
		get {
			const string __id = "getScroller.()Lcom/widget/dorvelix/contact/IndexScroller;";
			try {
				// TransferLocalRef gives the returned local reference to the IndexScroller
				// wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.IndexScroller> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Holds the callback delegate for createScroller, built on first request.
	/// </summary>
	static Delegate cb_createScroller;
#pragma warning disable 0169
	static Delegate GetCreateScrollerHandler ()
	{
		if (cb_createScroller == null)
			cb_createScroller = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateScroller);
		return cb_createScroller;
	}

	/// <summary>
	/// Lets Java run a C# override of CreateScroller.
	/// </summary>
	static void n_CreateScroller (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListView __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.CreateScroller ();
	}
#pragma warning restore 0169

	/// <java-name>
	/// createScroller
	/// </java-name>
	[Register ("createScroller", "()V", "GetCreateScrollerHandler")]
	public virtual unsafe void CreateScroller ()
	{
		// The signature ()V takes no arguments and returns nothing, so no argument buffer is
		// passed.
		const string __id = "createScroller.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// The shared lookup table for this Java class, used by every method and field member below.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/widget/dorvelix/contact/ContactListView", typeof (ContactListView));
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the base which Java class and managed type this wrapper
	/// stands for.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java view without creating a new one; transfer sets who owns the
	/// reference.
	/// </summary>
	protected ContactListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactListView']/constructor[@name='ContactListView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
	[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
	public unsafe ContactListView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means the Java view already exists, so construction stops here.
		if (Handle != IntPtr.Zero)
			return;
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// Start, SetHandle and Finish run in this order so the new Java view is bound to this
			// instance before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		} finally {
			// Keeps context and attrs alive until the Java constructor has read their handles.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactListView']/constructor[@name='ContactListView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
	[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
	public unsafe ContactListView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as the two-argument constructor.
		if (Handle != IntPtr.Zero)
			return;
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyle is passed as a plain int after the two object arguments, matching the
			// signature.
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
	/// Reads and writes the Java boolean field autoHide directly; the .Z suffix gives its JNI type.
	/// </summary>
	[Register ("autoHide")]
	protected bool AutoHide {
		get { return _members.InstanceFields.GetBooleanValue ("autoHide.Z", this); }
		set { _members.InstanceFields.SetValue ("autoHide.Z", this, value); }
	}

	[Register ("mGestureDetector")]
	protected global::Android.Views.GestureDetector MGestureDetector {
		// The field read returns a local reference, which TransferLocalRef hands to the wrapper.
		get { return global::Java.Lang.Object.GetObject<global::Android.Views.GestureDetector> (_members.InstanceFields.GetObjectValue ("mGestureDetector.Landroid/view/GestureDetector;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			// Makes a local reference for the value, stores it in the Java field, then deletes the
			// local reference in finally.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
 _members.InstanceFields.SetValue ("mGestureDetector.Landroid/view/GestureDetector;", this, new JniObjectReference (local_value)); }
			finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	/// <summary>
	/// Direct access to the Java boolean field mIsFastScrollEnabled.
	/// </summary>
	[Register ("mIsFastScrollEnabled")]
	protected bool MIsFastScrollEnabled {
		get { return _members.InstanceFields.GetBooleanValue ("mIsFastScrollEnabled.Z", this); }
		set { _members.InstanceFields.SetValue ("mIsFastScrollEnabled.Z", this, value); }
	}

	[Register ("mScroller")]
	protected global::Com.Widget.Dorvelix.Contact.IndexScroller MScroller {
		// Reads the Java field mScroller; this gives direct access beside the Scroller getter.
		get { return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.IndexScroller> (_members.InstanceFields.GetObjectValue ("mScroller.Lcom/widget/dorvelix/contact/IndexScroller;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			// Creates a local reference, writes it into mScroller, then deletes that local
			// reference.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
 _members.InstanceFields.SetValue ("mScroller.Lcom/widget/dorvelix/contact/IndexScroller;", this, new JniObjectReference (local_value)); }
			finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}
}
}
