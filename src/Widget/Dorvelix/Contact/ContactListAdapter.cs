/*
 * Wraps a Java list adapter so C# can call it over JNI, and lets Java call back into C# overrides
 * of its members. Each Java method is bound in three parts. A static delegate field is created
 * once, on first request. A static n_ entry point that Java invokes finds the existing managed
 * peer and calls the virtual C# member. The virtual member invokes the Java method through the
 * shared _members table, keyed by method name and JNI signature. The public constructor must build
 * the Java object before any member is used; the protected one wraps a handle that already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Widget.Dorvelix.Contact;

namespace Com.Widget.Dorvelix.Contact {

/// <summary>
/// <para>Implementation class for list adapter.</para>
/// </summary>
/// <java-name>
/// com/widget/dorvelix/contact/ContactListAdapter
/// </java-name>
[global::Android.Runtime.Register ("com/widget/dorvelix/contact/ContactListAdapter", DoNotGenerateAcw=true)]
public class ContactListAdapter : global::Android.Widget.ArrayAdapter {

	/// <summary>
	/// Holds the callback delegate for isInSearchMode; it stays null until GetIsInSearchModeHandler
	/// first runs.
	/// </summary>
	static Delegate cb_isInSearchMode;
#pragma warning disable 0169
	/// <summary>
	/// Named as the handler in the Register attribute on InSearchMode's getter. The null check
	/// builds the JNI wrapper delegate on first use and returns the same instance on every later
	/// call.
	/// </summary>
	static Delegate GetIsInSearchModeHandler ()
	{
		if (cb_isInSearchMode == null)
			cb_isInSearchMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInSearchMode);
		return cb_isInSearchMode;
	}

	/// <summary>
	/// Java calls this with its JNI environment and object handle. DoNotTransfer finds the managed
	/// peer without taking over the caller's reference, and the virtual property then answers, so a
	/// C# subclass override takes effect.
	/// </summary>
	static bool n_IsInSearchMode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
	/// Setter counterpart of n_IsInSearchMode: finds the peer the same way and assigns the boolean
	/// that Java passed.
	/// </summary>
	static void n_SetInSearchMode_Z (IntPtr jnienv, IntPtr native__this, bool inSearchMode)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.InSearchMode = inSearchMode;
	}
#pragma warning restore 0169

	/// <java-name>
	/// isInSearchMode
	/// </java-name>
	public virtual unsafe bool InSearchMode {
		// The signature ()Z means no arguments and a boolean result; GetIsInSearchModeHandler
		// supplies the delegate Java uses to reach an override.
		[Register ("isInSearchMode", "()Z", "GetIsInSearchModeHandler")]
		get {
			// The id joins the Java method name and its signature with a dot; _members uses it to
			// find and reuse the method id.
			const string __id = "isInSearchMode.()Z";
			try {
				// The argument pointer is null because the signature takes no arguments.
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
				// Holds the single boolean argument in one stack slot that lasts only for this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Holds the callback delegate for getIndexer; it is built lazily, like the other cb_ fields.
	/// </summary>
	static Delegate cb_getIndexer;
#pragma warning disable 0169
	static Delegate GetGetIndexerHandler ()
	{
		if (cb_getIndexer == null)
			cb_getIndexer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndexer);
		return cb_getIndexer;
	}

	/// <summary>
	/// Hands Java a new local JNI reference to the managed Indexer value, so Java receives a handle
	/// it can use directly.
	/// </summary>
	static IntPtr n_GetIndexer (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Indexer);
	}
#pragma warning restore 0169

	/// <summary>
	/// Holds the callback delegate for setIndexer; the field name encodes the parameter type from
	/// the JNI signature.
	/// </summary>
	static Delegate cb_setIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_;
#pragma warning disable 0169
	static Delegate GetSetIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_Handler ()
	{
		if (cb_setIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_ == null)
			cb_setIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_);
		return cb_setIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_;
	}

	/// <summary>
	/// Both handles are looked up with DoNotTransfer, so Java keeps ownership of the object and of
	/// the indexer references it passed.
	/// </summary>
	static void n_SetIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexer)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer indexer = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (native_indexer, JniHandleOwnership.DoNotTransfer);
		__this.Indexer = indexer;
	}
#pragma warning restore 0169

	/// <summary>
	/// Reads and writes the Java object's section indexer through getIndexer and setIndexer; each
	/// accessor has its own callback for C# overrides.
	/// </summary>
	public virtual unsafe global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer Indexer {
		[Register ("getIndexer", "()Lcom/widget/dorvelix/contact/ContactsSectionIndexer;", "GetGetIndexerHandler")]
		get {
			const string __id = "getIndexer.()Lcom/widget/dorvelix/contact/ContactsSectionIndexer;";
			try {
				// The returned reference is local; TransferLocalRef gives it to the wrapper that
				// GetObject returns, so it is not left open.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setIndexer", "(Lcom/widget/dorvelix/contact/ContactsSectionIndexer;)V", "GetSetIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_Handler")]
		set {
			const string __id = "setIndexer.(Lcom/widget/dorvelix/contact/ContactsSectionIndexer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as IntPtr.Zero, which Java sees as null; otherwise the
				// indexer's own Java handle is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps value reachable until the Java call has returned, so garbage collection
				// cannot release its handle while Java is still using it.
				GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Holds the callback delegate for getSectionTextView, built on first request.
	/// </summary>
	static Delegate cb_getSectionTextView_Landroid_view_View_;
#pragma warning disable 0169
	static Delegate GetGetSectionTextView_Landroid_view_View_Handler ()
	{
		if (cb_getSectionTextView_Landroid_view_View_ == null)
			cb_getSectionTextView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSectionTextView_Landroid_view_View_);
		return cb_getSectionTextView_Landroid_view_View_;
	}

	/// <summary>
	/// Converts the row handle into its managed View and returns a new local reference to the
	/// TextView that the virtual method picks.
	/// </summary>
	static IntPtr n_GetSectionTextView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rowView)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View rowView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rowView, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetSectionTextView (rowView));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Helper method to retrieve a TextView used to display the section header in each row.</para>
	/// </summary>
	/// <java-name>
	/// getSectionTextView
	/// </java-name>
	[Register ("getSectionTextView", "(Landroid/view/View;)Landroid/widget/TextView;", "GetGetSectionTextView_Landroid_view_View_Handler")]
	public virtual unsafe global::Android.Widget.TextView GetSectionTextView (global::Android.Views.View rowView)
	{
		// The signature takes a View and returns a TextView.
		const string __id = "getSectionTextView.(Landroid/view/View;)Landroid/widget/TextView;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null rowView reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((rowView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rowView).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned local reference as a TextView and takes ownership of it through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps rowView alive until Java has finished with its handle.
			GC.KeepAlive (rowView);
		}
	}

	/// <summary>
	/// Holds the callback delegate for populateDataForRow, built on first request.
	/// </summary>
	static Delegate cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I;
#pragma warning disable 0169
	static Delegate GetPopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_IHandler ()
	{
		if (cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I == null)
			cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_PopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I);
		return cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I;
	}

	/// <summary>
	/// Converts the view and item handles into managed objects and forwards them with the position
	/// to the virtual method, so a C# override fills the row.
	/// </summary>
	static void n_PopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parentView, IntPtr native_item, int position)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View parentView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_parentView, JniHandleOwnership.DoNotTransfer);
		// The item arrives as the interface type, so the C# class behind it must be a Java-backed
		// object.
		global::Com.Widget.Dorvelix.Contact.IContactItemInterface item = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.IContactItemInterface> (native_item, JniHandleOwnership.DoNotTransfer);
		__this.PopulateDataForRow (parentView, item, position);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Used to populate data for a specific row.</para>
	/// </summary>
	/// <java-name>
	/// populateDataForRow
	/// </java-name>
	[Register ("populateDataForRow", "(Landroid/view/View;Lcom/widget/dorvelix/contact/ContactItemInterface;I)V", "GetPopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_IHandler")]
	public virtual unsafe void PopulateDataForRow (global::Android.Views.View parentView, global::Com.Widget.Dorvelix.Contact.IContactItemInterface item, int position)
	{
		const string __id = "populateDataForRow.(Landroid/view/View;Lcom/widget/dorvelix/contact/ContactItemInterface;I)V";
		try {
			// Holds three arguments in signature order: View, ContactItemInterface, int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
			// The interface is cast to Java.Lang.Object to reach Handle; an item whose class does
			// not derive from it throws InvalidCastException here.
			__args [1] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			__args [2] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Both object arguments are kept reachable until the Java call ends; position is a
			// plain int and needs no such step.
			GC.KeepAlive (parentView);
			GC.KeepAlive (item);
		}
	}

	/// <summary>
	/// Holds the callback delegate for showSectionViewIfFirstItem, built on first request.
	/// </summary>
	static Delegate cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I;
#pragma warning disable 0169
	static Delegate GetShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_IHandler ()
	{
		if (cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I == null)
			cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I);
		return cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I;
	}

	/// <summary>
	/// Converts the handles the same way as the populateDataForRow entry point, then forwards to
	/// the virtual method so an override decides whether the header shows.
	/// </summary>
	static void n_ShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rowView, IntPtr native_item, int position)
	{
		global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View rowView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rowView, JniHandleOwnership.DoNotTransfer);
		global::Com.Widget.Dorvelix.Contact.IContactItemInterface item = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.IContactItemInterface> (native_item, JniHandleOwnership.DoNotTransfer);
		__this.ShowSectionViewIfFirstItem (rowView, item, position);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Used to show/hide the header view for a given row.</para>
	/// </summary>
	/// <java-name>
	/// showSectionViewIfFirstItem
	/// </java-name>
	[Register ("showSectionViewIfFirstItem", "(Landroid/view/View;Lcom/widget/dorvelix/contact/ContactItemInterface;I)V", "GetShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_IHandler")]
	public virtual unsafe void ShowSectionViewIfFirstItem (global::Android.Views.View rowView, global::Com.Widget.Dorvelix.Contact.IContactItemInterface item, int position)
	{
		const string __id = "showSectionViewIfFirstItem.(Landroid/view/View;Lcom/widget/dorvelix/contact/ContactItemInterface;I)V";
		try {
			// Same three-argument layout as PopulateDataForRow; only the method id differs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((rowView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rowView).Handle);
			__args [1] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			__args [2] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// rowView and item stay reachable until the Java call returns.
			GC.KeepAlive (rowView);
			GC.KeepAlive (item);
		}
	}

	/// <summary>
	/// Shared by every member of this class: it holds the Java class name, maps it to this managed
	/// type, and looks up method and field ids by their string keys.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/widget/dorvelix/contact/ContactListAdapter", typeof (ContactListAdapter));
	/// <summary>
	/// The JNI handle of the Java class; new hides the base class member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns this class's table instead of the base class's, so calls resolve against this Java
	/// class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this class to the base, so it can tell an instance
	/// of this exact type from a C# subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer says whether the wrapper takes over the
	/// passed reference. No new Java object is created.
	/// </summary>
	protected ContactListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactListAdapter']/constructor[@name='ContactListAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List']]"
	[Register (".ctor", "(Landroid/content/Context;ILjava/util/List;)V", "")]
	public unsafe ContactListAdapter (global::Android.Content.Context _context, int _resource, global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface> _items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object is already bound, so the constructor stops instead
		// of creating a second one.
		if (Handle != IntPtr.Zero)
			return;
		// Copies the C# list into a Java list and returns a local reference to it; that reference
		// is deleted in finally.
		IntPtr native__items = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>.ToLocalJniHandle (_items);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((_context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
			__args [1] = new JniArgumentValue (_resource);
			__args [2] = new JniArgumentValue (native__items);
			// StartCreateInstance produces the Java object for the runtime type, SetHandle binds
			// its local reference to this instance, and FinishCreateInstance completes
			// construction with the same arguments; the three steps run in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ILjava/util/List;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ILjava/util/List;)V", this, __args);
		} finally {
			// Drops only the local list reference made above, which was needed just for the
			// constructor call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native__items);
			// Keeps the context and the original list reachable until the Java constructor has
			// returned.
			GC.KeepAlive (_context);
			GC.KeepAlive (_items);
		}
	}
}
}
