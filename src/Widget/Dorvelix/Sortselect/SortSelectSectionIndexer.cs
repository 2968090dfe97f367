/*
 * Wraps a Java ISectionIndexer built over a list of items and an array of section keys, so an
 * Android list can map between sections and row positions. The constructor hands the item list and
 * key array to Java. InitPositions and SetSections pass a new list or key array later.
 * GetSections, GetPositionForSection and GetSectionForPosition serve the ISectionIndexer contract,
 * while GetSectionIndex, GetSectionTitle and IsFirstItemInSection answer questions about one item
 * or row. Each of these methods has a static n_* callback, so calls made from Java reach managed
 * overrides. All field and method lookups go through the static _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Widget.Dorvelix.Sortselect
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/sortselect/SortSelectSectionIndexer", DoNotGenerateAcw=true)]
	public class SortSelectSectionIndexer : global::Java.Lang.Object, global::Android.Widget.ISectionIndexer {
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
		/// Wraps an existing Java instance; transfer tells whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected SortSelectSectionIndexer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static string Other {
			// OTHER is a static Java field, so a value written here is seen by every instance of
			// the Java class in the process.
			get {
				const string __id = "OTHER.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetString builds a managed string from the local reference and then releases
				// that reference.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "OTHER.Ljava/lang/String;";
				// The Java string is a temporary local reference, deleted once the static field
				// holds its own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/constructor[@name='SortSelectSectionIndexer' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.widget.dorvelix.sortselect.SortSelectItemInterface&gt;'] and parameter[2][@type='java.lang.String[]']]"
		[Register (".ctor", "(Ljava/util/List;[Ljava/lang/String;)V", "")]
		public unsafe SortSelectSectionIndexer (global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> contacts, string[] keyList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is attaching this peer to a Java object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			// The list elements must be Java-backed ISortSelectItemInterface objects so they can
			// be handed to Java.
			IntPtr native_contacts = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface>.ToLocalJniHandle (contacts);
			// Copies keyList into a new Java String[]; the Java constructor gets this array, not
			// the managed one.
			IntPtr native_keyList = global::Android.Runtime.JNIEnv.NewArray (keyList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_contacts);
				__args [1] = new JniArgumentValue (native_keyList);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;[Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;[Ljava/lang/String;)V", this, __args);
			} finally {
				// The list reference is freed whether or not construction succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contacts);
				// After the call, the Java array is copied back into keyList, so any element the
				// Java constructor replaced shows up in the caller's array. For a null keyList
				// there is nothing to copy back or free.
				if (keyList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_keyList, keyList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyList);
				}
				// Keeps the managed arguments reachable until the JNI calls that use their handles
				// have returned.
				GC.KeepAlive (contacts);
				GC.KeepAlive (keyList);
			}
		}

		static Delegate cb_getPositionForSection_I;
#pragma warning disable 0169
		static Delegate GetGetPositionForSection_IHandler ()
		{
			if (cb_getPositionForSection_I == null)
				cb_getPositionForSection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPositionForSection_I);
			return cb_getPositionForSection_I;
		}

		/// <summary>
		/// Called from Java, for example by a list's fast scroller; it forwards to the virtual
		/// method so a managed override can answer.
		/// </summary>
		static int n_GetPositionForSection_I (IntPtr jnienv, IntPtr native__this, int section)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPositionForSection (section);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/method[@name='getPositionForSection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPositionForSection", "(I)I", "GetGetPositionForSection_IHandler")]
		public virtual unsafe int GetPositionForSection (int section)
		{
			const string __id = "getPositionForSection.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (section);
			// The int argument and int result cross JNI unchanged, so no conversion or cleanup is
			// needed.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate cb_getSectionForPosition_I;
#pragma warning disable 0169
		static Delegate GetGetSectionForPosition_IHandler ()
		{
			if (cb_getSectionForPosition_I == null)
				cb_getSectionForPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetSectionForPosition_I);
			return cb_getSectionForPosition_I;
		}

		static int n_GetSectionForPosition_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSectionForPosition (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/method[@name='getSectionForPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSectionForPosition", "(I)I", "GetGetSectionForPosition_IHandler")]
		public virtual unsafe int GetSectionForPosition (int position)
		{
			const string __id = "getSectionForPosition.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// Same single-int call shape as GetPositionForSection, with position in place of
			// section.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate cb_getSectionIndex_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_;
#pragma warning disable 0169
		static Delegate GetGetSectionIndex_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_Handler ()
		{
			if (cb_getSectionIndex_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_ == null)
				cb_getSectionIndex_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSectionIndex_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_);
			return cb_getSectionIndex_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_;
		}

		/// <summary>
		/// Both the indexer and the item are wrapped with DoNotTransfer, since their references
		/// belong to the Java caller.
		/// </summary>
		static int n_GetSectionIndex_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexItem)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface indexItem = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> (native_indexItem, JniHandleOwnership.DoNotTransfer);
			return __this.GetSectionIndex (indexItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/method[@name='getSectionIndex' and count(parameter)=1 and parameter[1][@type='com.widget.dorvelix.sortselect.SortSelectItemInterface']]"
		[Register ("getSectionIndex", "(Lcom/widget/dorvelix/sortselect/SortSelectItemInterface;)I", "GetGetSectionIndex_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_Handler")]
		public virtual unsafe int GetSectionIndex (global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface indexItem)
		{
			try {
				const string __id = "getSectionIndex.(Lcom/widget/dorvelix/sortselect/SortSelectItemInterface;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The item is passed as its Java handle. An implementation that does not derive
				// from Java.Lang.Object makes this cast throw InvalidCastException, and null is
				// sent as a null reference.
				__args [0] = new JniArgumentValue ((indexItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) indexItem).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// indexItem is kept alive until the Java call has read its handle.
				GC.KeepAlive (indexItem);
			}
		}

		static Delegate cb_getSectionTitle_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_;
#pragma warning disable 0169
		static Delegate GetGetSectionTitle_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_Handler ()
		{
			if (cb_getSectionTitle_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_ == null)
				cb_getSectionTitle_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSectionTitle_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_);
			return cb_getSectionTitle_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_;
		}

		static IntPtr n_GetSectionTitle_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexableItem)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface indexableItem = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> (native_indexableItem, JniHandleOwnership.DoNotTransfer);
			// The managed title becomes a new Java string reference returned to the Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.GetSectionTitle (indexableItem));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/method[@name='getSectionTitle' and count(parameter)=1 and parameter[1][@type='com.widget.dorvelix.sortselect.SortSelectItemInterface']]"
		[Register ("getSectionTitle", "(Lcom/widget/dorvelix/sortselect/SortSelectItemInterface;)Ljava/lang/String;", "GetGetSectionTitle_Lcom_widget_dorvelix_sortselect_SortSelectItemInterface_Handler")]
		public virtual unsafe string GetSectionTitle (global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface indexableItem)
		{
			try {
				const string __id = "getSectionTitle.(Lcom/widget/dorvelix/sortselect/SortSelectItemInterface;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((indexableItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) indexableItem).Handle);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string to a managed string and frees the local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (indexableItem);
			}
		}

		static Delegate cb_getSections;
#pragma warning disable 0169
		static Delegate GetGetSectionsHandler ()
		{
			if (cb_getSections == null)
				cb_getSections = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSections);
			return cb_getSections;
		}

		static IntPtr n_GetSections (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed section objects into a new Java Object[], which is returned to
			// Java.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSections ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/method[@name='getSections' and count(parameter)=0]"
		[Register ("getSections", "()[Ljava/lang/Object;", "GetGetSectionsHandler")]
		public virtual unsafe global::Java.Lang.Object[] GetSections ()
		{
			const string __id = "getSections.()[Ljava/lang/Object;";
			var __v = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java Object[] into a managed array of wrappers and releases the
			// local reference. Under ISectionIndexer these are the section objects a list shows as
			// labels.
			return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__v.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}

		static Delegate cb_initPositions_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetInitPositions_Ljava_util_List_Handler ()
		{
			if (cb_initPositions_Ljava_util_List_ == null)
				cb_initPositions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitPositions_Ljava_util_List_);
			return cb_initPositions_Ljava_util_List_;
		}

		static void n_InitPositions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contacts)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List without copying or taking over the caller's
			// reference, so the managed override works on Java's own list.
			global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> contacts = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface>.FromJniHandle (native_contacts, JniHandleOwnership.DoNotTransfer);
			__this.InitPositions (contacts);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/method[@name='initPositions' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.widget.dorvelix.sortselect.SortSelectItemInterface&gt;']]"
		[Register ("initPositions", "(Ljava/util/List;)V", "GetInitPositions_Ljava_util_List_Handler")]
		public virtual unsafe void InitPositions (global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> contacts)
		{
			// The managed list is turned into a temporary Java list reference, freed in finally
			// once the call returns.
			IntPtr native_contacts = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface>.ToLocalJniHandle (contacts);
			try {
				const string __id = "initPositions.(Ljava/util/List;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contacts);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contacts);
				GC.KeepAlive (contacts);
			}
		}

		static Delegate cb_isFirstItemInSection_I;
#pragma warning disable 0169
		static Delegate GetIsFirstItemInSection_IHandler ()
		{
			if (cb_isFirstItemInSection_I == null)
				cb_isFirstItemInSection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsFirstItemInSection_I);
			return cb_isFirstItemInSection_I;
		}

		/// <summary>
		/// The boolean result goes straight back to Java as a jboolean.
		/// </summary>
		static bool n_IsFirstItemInSection_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFirstItemInSection (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/method[@name='isFirstItemInSection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isFirstItemInSection", "(I)Z", "GetIsFirstItemInSection_IHandler")]
		public virtual unsafe bool IsFirstItemInSection (int position)
		{
			const string __id = "isFirstItemInSection.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// Boolean result, matching the "(I)Z" descriptor: takes an int, returns a boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_setSections_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSections_arrayLjava_lang_String_Handler ()
		{
			if (cb_setSections_arrayLjava_lang_String_ == null)
				cb_setSections_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSections_arrayLjava_lang_String_);
			return cb_setSections_arrayLjava_lang_String_;
		}

		static void n_SetSections_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sections)
		{
			global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java String[] is copied into a managed array before the override runs.
			// Afterwards it is copied back so element changes made by the override reach the Java
			// array; a null array skips the copy-back.
			string[] sections = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_sections, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetSections (sections);
			if (sections != null)
				global::Android.Runtime.JNIEnv.CopyArray (sections, native_sections);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectSectionIndexer']/method[@name='setSections' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setSections", "([Ljava/lang/String;)V", "GetSetSections_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetSections (string[] sections)
		{
			// Builds a Java String[] copy of sections for the call.
			IntPtr native_sections = global::Android.Runtime.JNIEnv.NewArray (sections);
			try {
				const string __id = "setSections.([Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sections);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Writes any elements Java changed back into the managed array, then frees the
				// Java array. Both steps are skipped for null input.
				if (sections != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sections, sections);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sections);
				}
				GC.KeepAlive (sections);
			}
		}

		/// <summary>
		/// Static lookup table for this class, shared by every member above for field access,
		/// method calls and instance creation.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/widget/dorvelix/sortselect/SortSelectSectionIndexer", typeof (SortSelectSectionIndexer));
	}
}
#pragma warning restore 1591
