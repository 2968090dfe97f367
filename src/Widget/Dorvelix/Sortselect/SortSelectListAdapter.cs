/*
 * Binds a Java array adapter to managed code. It exposes a search-mode flag, a section indexer, a
 * lookup of a row's section text view, and two per-row hooks that receive the row view, the item
 * and its position. Each member works in two directions. Managed calls go through the shared peer
 * table to the Java method. When a managed subclass overrides a member, Java calls come back
 * through a cached delegate into a static n_ method, which finds the managed peer and calls the C#
 * member. The constructor creates the Java object from a context, a resource id, an item list and
 * a key array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Sortselect {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListAdapter']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/sortselect/SortSelectListAdapter", DoNotGenerateAcw=true)]
	public partial class SortSelectListAdapter : global::Android.Widget.ArrayAdapter {
		/// <summary>
		/// Delegate for the Java-to-managed path of isInSearchMode. It is created on the first
		/// request to GetIsInSearchModeHandler and reused after that. The getter's Register
		/// attribute names that handler, and the runtime asks it for the delegate when a managed
		/// subclass overrides InSearchMode.
		/// </summary>
		static Delegate? cb_isInSearchMode;
#pragma warning disable 0169
		static Delegate GetIsInSearchModeHandler ()
		{
			if (cb_isInSearchMode == null)
				cb_isInSearchMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInSearchMode);
			return cb_isInSearchMode;
		}

		/// <summary>
		/// Java calls this with its own reference to the adapter, so DoNotTransfer leaves that
		/// reference with Java while the existing managed peer is looked up. The result then comes
		/// from the possibly overridden C# getter.
		/// </summary>
		static bool n_IsInSearchMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InSearchMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy, reused delegate pattern for the setter, tied to it by the Register attribute
		/// on set.
		/// </summary>
		static Delegate? cb_setInSearchMode_Z;
#pragma warning disable 0169
		static Delegate GetSetInSearchMode_ZHandler ()
		{
			if (cb_setInSearchMode_Z == null)
				cb_setInSearchMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInSearchMode_Z);
			return cb_setInSearchMode_Z;
		}

		/// <summary>
		/// Forwards the Java boolean unchanged to the managed setter, so an override of the setter
		/// sees every Java-side write.
		/// </summary>
		static void n_SetInSearchMode_Z (IntPtr jnienv, IntPtr native__this, bool inSearchMode)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InSearchMode = inSearchMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListAdapter']/method[@name='isInSearchMode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListAdapter']/method[@name='setInSearchMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool InSearchMode {
			// The third argument names the handler above; the first two name the Java method and
			// its JNI signature.
			[Register ("isInSearchMode", "()Z", "GetIsInSearchModeHandler")]
			get {
				const string __id = "isInSearchMode.()Z";
				try {
					// InvokeVirtual dispatches virtually only when this object is exactly this
					// binding's type. For a managed subclass it calls the Java method
					// non-virtually, so an override that calls base reaches the Java code instead
					// of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setInSearchMode", "(Z)V", "GetSetInSearchMode_ZHandler")]
			set {
			// The key joins the Java method name and signature, and the peer table uses it to find
			// and cache the method ID.
			const string __id = "setInSearchMode.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getIndexer on a managed subclass, built on first request and
		/// reused.
		/// </summary>
		static Delegate? cb_getIndexer;
#pragma warning disable 0169
		static Delegate GetGetIndexerHandler ()
		{
			if (cb_getIndexer == null)
				cb_getIndexer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndexer);
			return cb_getIndexer;
		}

		static IntPtr n_GetIndexer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference for the returned indexer, which
			// Java then owns; a null indexer is returned as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Indexer);
		}
#pragma warning restore 0169

		static Delegate? cb_setIndexer_Lcom_widget_dorvelix_sortselect_SortSelectSectionIndexer_;
#pragma warning disable 0169
		static Delegate GetSetIndexer_Lcom_widget_dorvelix_sortselect_SortSelectSectionIndexer_Handler ()
		{
			if (cb_setIndexer_Lcom_widget_dorvelix_sortselect_SortSelectSectionIndexer_ == null)
				cb_setIndexer_Lcom_widget_dorvelix_sortselect_SortSelectSectionIndexer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIndexer_Lcom_widget_dorvelix_sortselect_SortSelectSectionIndexer_);
			return cb_setIndexer_Lcom_widget_dorvelix_sortselect_SortSelectSectionIndexer_;
		}

		static void n_SetIndexer_Lcom_widget_dorvelix_sortselect_SortSelectSectionIndexer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexer)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The indexer argument stays owned by the Java caller; a zero handle gives a null
			// indexer, which is passed on to the setter as is.
			global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer? indexer = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (native_indexer, JniHandleOwnership.DoNotTransfer);
			__this.Indexer = indexer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListAdapter']/method[@name='getIndexer' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListAdapter']/method[@name='setIndexer' and count(parameter)=1 and parameter[1][@type='com.widget.dorvelix.sortselect.SortSelectSectionIndexer']]"
		public virtual unsafe global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer? Indexer {
			[Register ("getIndexer", "()Lcom/widget/dorvelix/sortselect/SortSelectSectionIndexer;", "GetGetIndexerHandler")]
			get {
				const string __id = "getIndexer.()Lcom/widget/dorvelix/sortselect/SortSelectSectionIndexer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to GetObject, which
					// reuses an existing wrapper for that Java object or makes a new one; a null
					// result stays null.
					return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIndexer", "(Lcom/widget/dorvelix/sortselect/SortSelectSectionIndexer;)V", "GetSetIndexer_Lcom_widget_dorvelix_sortselect_SortSelectSectionIndexer_Handler")]
			set {
			const string __id = "setIndexer.(Lcom/widget/dorvelix/sortselect/SortSelectSectionIndexer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null indexer is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the indexer's wrapper alive through the call, so its handle is not
				// released while Java is still using it.
				GC.KeepAlive (value);
			}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getSectionTextView on a managed subclass, built once and
		/// reused.
		/// </summary>
		static Delegate? cb_getSectionTextView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetSectionTextView_Landroid_view_View_Handler ()
		{
			if (cb_getSectionTextView_Landroid_view_View_ == null)
				cb_getSectionTextView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSectionTextView_Landroid_view_View_);
			return cb_getSectionTextView_Landroid_view_View_;
		}

		static IntPtr n_GetSectionTextView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rowView)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? rowView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rowView, JniHandleOwnership.DoNotTransfer);
			// The row view arrives as a borrowed reference; the managed result goes back as a new
			// local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.GetSectionTextView (rowView));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListAdapter']/method[@name='getSectionTextView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getSectionTextView", "(Landroid/view/View;)Landroid/widget/TextView;", "GetGetSectionTextView_Landroid_view_View_Handler")]
		public virtual unsafe global::Android.Widget.TextView? GetSectionTextView (global::Android.Views.View? rowView)
		{
			const string __id = "getSectionTextView.(Landroid/view/View;)Landroid/widget/TextView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null row view is passed to Java as null rather than rejected here.
				__args [0] = new JniArgumentValue (rowView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rowView).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned text view reference is owned by the wrapper GetObject returns; a
				// null result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the row view's wrapper alive until Java has returned.
				GC.KeepAlive (rowView);
			}
		}

		/// <summary>
		/// Delegate for Java calls to populateDataForRow on a managed subclass, built once and
		/// reused.
		/// </summary>
		static Delegate? cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I;
#pragma warning disable 0169
		static Delegate GetPopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_IHandler ()
		{
			if (cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I == null)
				cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_PopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I);
			return cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I;
		}

		static void n_PopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parentView, IntPtr native_item, int position)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? parentView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_parentView, JniHandleOwnership.DoNotTransfer);
			// The item may be a Java-only implementation, in which case GetObject returns an
			// interface wrapper over it. All three arguments stay owned by the Java caller.
			global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface? item = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.PopulateDataForRow (parentView, item, position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListAdapter']/method[@name='populateDataForRow' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.widget.dorvelix.sortselect.SortSelectItemInterface'] and parameter[3][@type='int']]"
		[Register ("populateDataForRow", "(Landroid/view/View;Lcom/widget/dorvelix/sortselect/SortSelectItemInterface;I)V", "GetPopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_IHandler")]
		public virtual unsafe void PopulateDataForRow (global::Android.Views.View? parentView, global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface? item, int position)
		{
			const string __id = "populateDataForRow.(Landroid/view/View;Lcom/widget/dorvelix/sortselect/SortSelectItemInterface;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (parentView == null ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
				__args [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// The position is passed through unchanged, as a Java int.
				__args [2] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns, so their references
				// cannot be released mid-call.
				GC.KeepAlive (parentView);
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Delegate for Java calls to showSectionViewIfFirstItem on a managed subclass, built once
		/// and reused.
		/// </summary>
		static Delegate? cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I;
#pragma warning disable 0169
		static Delegate GetShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_IHandler ()
		{
			if (cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I == null)
				cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_ShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I);
			return cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I;
		}

		static void n_ShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rowView, IntPtr native_item, int position)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? rowView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rowView, JniHandleOwnership.DoNotTransfer);
			global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface? item = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> (native_item, JniHandleOwnership.DoNotTransfer);
			// Like the populate callback, it resolves the row view and item as borrowed references
			// before calling the possibly overridden managed method.
			__this.ShowSectionViewIfFirstItem (rowView, item, position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListAdapter']/method[@name='showSectionViewIfFirstItem' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.widget.dorvelix.sortselect.SortSelectItemInterface'] and parameter[3][@type='int']]"
		[Register ("showSectionViewIfFirstItem", "(Landroid/view/View;Lcom/widget/dorvelix/sortselect/SortSelectItemInterface;I)V", "GetShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_IHandler")]
		public virtual unsafe void ShowSectionViewIfFirstItem (global::Android.Views.View? rowView, global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface? item, int position)
		{
			const string __id = "showSectionViewIfFirstItem.(Landroid/view/View;Lcom/widget/dorvelix/sortselect/SortSelectItemInterface;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (rowView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rowView).Handle);
				__args [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [2] = new JniArgumentValue (position);
				// Uses the same virtual or non-virtual dispatch rule as the other members, so a
				// base call from an override reaches the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (rowView);
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Peer table for the Java adapter class. Every member above resolves its method IDs
		/// through it, and subclasses rely on it for base calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/sortselect/SortSelectListAdapter", typeof (SortSelectListAdapter));

		/// <summary>
		/// Hides the base binding's class_ref, so code in this type gets this Java class rather
		/// than the array adapter's class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this binding's Java class and managed type in place of those of the
		/// inherited array adapter.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java adapter; the transfer value tells whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected SortSelectListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectListAdapter']/constructor[@name='SortSelectListAdapter' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;com.widget.dorvelix.sortselect.SortSelectItemInterface&gt;'] and parameter[4][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILjava/util/List;[Ljava/lang/String;)V", "")]
		public unsafe SortSelectListAdapter (global::Android.Content.Context? _context, int _resource, global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface?>? _items, string[]? _allKeysList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;ILjava/util/List;[Ljava/lang/String;)V";
			// A handle already set means Java created this object first and is now running its
			// managed peer's constructor, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is handed to Java as a local reference to a Java list. That
			// reference is deleted in the finally block once the constructor has run.
			IntPtr native__items = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface>.ToLocalJniHandle (_items);
				IntPtr native__allKeysList = JNIEnv.NewArray (_allKeysList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (_context == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
				__args [1] = new JniArgumentValue (_resource);
				__args [2] = new JniArgumentValue (native__items);
				__args [3] = new JniArgumentValue (native__allKeysList);
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// rather than this base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle is bound before the Java constructor finishes, so Java code it runs
				// that calls overridden methods finds this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native__items);
			// Copies back any element changes Java made to the key array, then frees the array
			// reference. With no array there is nothing to copy or free.
			if (_allKeysList != null) {
				JNIEnv.CopyArray (native__allKeysList, _allKeysList);
				JNIEnv.DeleteLocalRef (native__allKeysList);
			}
				// Keeps the arguments' managed objects alive until the Java constructor has
				// returned.
				global::System.GC.KeepAlive (_context);
				global::System.GC.KeepAlive (_items);
				global::System.GC.KeepAlive (_allKeysList);
			}
		}

	}
}
