/*
 * Lets managed code use a Java section indexer that maps between section indices, row positions
 * and section titles over a list of contact items. Each public method packs its arguments into a
 * JNI argument array, calls the Java method of the same name through the shared _members table,
 * and converts the result back. Any object argument gets a temporary local reference, which is
 * deleted in a finally block. Each static n_ method runs the other way: Java calls it, it finds
 * the managed wrapper for the Java instance, and it forwards the call to the virtual method, so
 * Java can reach a managed subclass override. The Get...Handler methods build those callback
 * delegates once and cache them in static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Widget.Dorvelix.Contact
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']"
	[global::Android.Runtime.Register("com/widget/dorvelix/contact/ContactsSectionIndexer", DoNotGenerateAcw=true)]
	public class ContactsSectionIndexer : global::Java.Lang.Object, global::Android.Widget.ISectionIndexer
	{
		/// <summary>
		/// One table per class, holding the Java class and its method IDs. Every member below finds
		/// its Java method here by a key made of the name and JNI signature, so each key must match
		/// the Java signature exactly or the lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/widget/dorvelix/contact/ContactsSectionIndexer", typeof (ContactsSectionIndexer));

		/// <summary>
		/// Raw JNI handle of the Java class itself, not of an instance, read from the shared table
		/// for callers inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that invocation code in the base class resolves methods against this
		/// class's table rather than a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report which Java class and managed type this wrapper
		/// level stands for, so the runtime can compare them with the instance's real type when it
		/// dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ContactsSectionIndexer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/constructor[@name='ContactsSectionIndexer' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe ContactsSectionIndexer (global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>? contacts)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime has bound this wrapper to an existing Java
			// object; creating a second Java object would orphan it, so the constructor stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is turned into a Java list reference, because the Java constructor
			// takes a java.util.List.
			IntPtr native_contacts = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>.ToLocalJniHandle (contacts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contacts);
				// Creation runs in three steps: allocate the Java object, bind its handle to this
				// wrapper with SetHandle, then run the Java constructor. The wrapper is therefore
				// already bound if that constructor calls back into overridden methods.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// The temporary list reference is released even if construction throws, and
				// KeepAlive holds the managed list until the Java side has finished with it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contacts);
				global::System.GC.KeepAlive (contacts);
			}
		}

		/// <summary>
		/// Callback delegate, built on first request by the handler below and reused for every
		/// later request.
		/// </summary>
		static Delegate? cb_getPositionForSection_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetPositionForSection names this method, and the runtime calls
		/// it to get the delegate Java uses when getPositionForSection reaches a managed override.
		/// </summary>
		static Delegate GetGetPositionForSection_IHandler ()
		{
			if (cb_getPositionForSection_I == null)
				cb_getPositionForSection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPositionForSection_I);
			return cb_getPositionForSection_I;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java this pointer without
		/// taking ownership of that reference, then passes the section on to the virtual method.
		/// </summary>
		static int n_GetPositionForSection_I (IntPtr jnienv, IntPtr native__this, int section)
		{
			global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPositionForSection (section);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='getPositionForSection' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getPositionForSection", "(I)I", "GetGetPositionForSection_IHandler")]
		public virtual unsafe int GetPositionForSection (int section)
		{
			// Key into the shared table: the Java method name, a dot, then the JNI signature, here
			// one int argument and an int result.
			const string __id = "getPositionForSection.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (section);
			// Invoked virtually, so a Java-side override of getPositionForSection also runs; the
			// int result is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_getSectionForPosition_I;
#pragma warning disable 0169
		static Delegate GetGetSectionForPosition_IHandler ()
		{
			if (cb_getSectionForPosition_I == null)
				cb_getSectionForPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetSectionForPosition_I);
			return cb_getSectionForPosition_I;
		}

		static int n_GetSectionForPosition_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSectionForPosition (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='getSectionForPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getSectionForPosition", "(I)I", "GetGetSectionForPosition_IHandler")]
		public virtual unsafe int GetSectionForPosition (int position)
		{
			// Same pattern as GetPositionForSection, but mapping a row position to a section
			// index.
			const string __id = "getSectionForPosition.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_getSectionIndex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSectionIndex_Ljava_lang_String_Handler ()
		{
			if (cb_getSectionIndex_Ljava_lang_String_ == null)
				cb_getSectionIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSectionIndex_Ljava_lang_String_);
			return cb_getSectionIndex_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied into a managed string without taking its reference,
		/// because Java still owns that argument.
		/// </summary>
		static int n_GetSectionIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexableItem)
		{
			global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? indexableItem = global::Android.Runtime.JNIEnv.GetString (native_indexableItem, JniHandleOwnership.DoNotTransfer);
			return __this.GetSectionIndex (indexableItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='getSectionIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSectionIndex", "(Ljava/lang/String;)I", "GetGetSectionIndex_Ljava_lang_String_Handler")]
		public virtual unsafe int GetSectionIndex (string? indexableItem)
		{
			const string __id = "getSectionIndex.(Ljava/lang/String;)I";
			// A new Java string is made for the argument. Its local reference is deleted in
			// finally, so repeated calls, for example during scrolling, do not pile up local
			// references.
			IntPtr native_indexableItem = global::Android.Runtime.JNIEnv.NewString (indexableItem);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_indexableItem);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_indexableItem);
			}
		}

		static Delegate? cb_getSectionTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSectionTitle_Ljava_lang_String_Handler ()
		{
			if (cb_getSectionTitle_Ljava_lang_String_ == null)
				cb_getSectionTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSectionTitle_Ljava_lang_String_);
			return cb_getSectionTitle_Ljava_lang_String_;
		}

		static IntPtr n_GetSectionTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexableItem)
		{
			global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? indexableItem = global::Android.Runtime.JNIEnv.GetString (native_indexableItem, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.GetSectionTitle (indexableItem));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='getSectionTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSectionTitle", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSectionTitle_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetSectionTitle (string? indexableItem)
		{
			const string __id = "getSectionTitle.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_indexableItem = global::Android.Runtime.JNIEnv.NewString (indexableItem);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_indexableItem);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned Java string reference to the conversion,
				// which frees it, so the result leaves no local reference behind.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_indexableItem);
			}
		}

		static Delegate? cb_getSections;
#pragma warning disable 0169
		static Delegate GetGetSectionsHandler ()
		{
			if (cb_getSections == null)
				cb_getSections = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSections);
			return cb_getSections;
		}

		static IntPtr n_GetSections (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array from the override is copied into a new Java Object array, which is
			// returned to Java.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSections ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='getSections' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSections", "()[Ljava/lang/Object;", "GetGetSectionsHandler")]
		public virtual unsafe global::Java.Lang.Object[]? GetSections ()
		{
			const string __id = "getSections.()[Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java Object[] is converted to an array of Java.Lang.Object wrappers, and the
			// returned reference is freed as part of that conversion.
			return (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}

		static Delegate? cb_initPositions_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetInitPositions_Ljava_util_List_Handler ()
		{
			if (cb_initPositions_Ljava_util_List_ == null)
				cb_initPositions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitPositions_Ljava_util_List_);
			return cb_initPositions_Ljava_util_List_;
		}

		static void n_InitPositions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contacts)
		{
			global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is presented to the override as a managed IList, without
			// taking ownership of the list reference.
			global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>? contacts = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>.FromJniHandle (native_contacts, JniHandleOwnership.DoNotTransfer);
			__this.InitPositions (contacts);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='initPositions' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("initPositions", "(Ljava/util/List;)V", "GetInitPositions_Ljava_util_List_Handler")]
		public virtual unsafe void InitPositions (global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>? contacts)
		{
			// Passes a contact list to Java initPositions with the same list conversion, reference
			// release and KeepAlive as the constructor, and returns nothing.
			const string __id = "initPositions.(Ljava/util/List;)V";
			IntPtr native_contacts = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>.ToLocalJniHandle (contacts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contacts);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contacts);
				global::System.GC.KeepAlive (contacts);
			}
		}

		static Delegate? cb_isFirstItemInSection_I;
#pragma warning disable 0169
		static Delegate GetIsFirstItemInSection_IHandler ()
		{
			if (cb_isFirstItemInSection_I == null)
				cb_isFirstItemInSection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsFirstItemInSection_I);
			return cb_isFirstItemInSection_I;
		}

		/// <summary>
		/// Returns the boolean result of a managed IsFirstItemInSection override to the Java
		/// caller.
		/// </summary>
		static bool n_IsFirstItemInSection_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFirstItemInSection (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='isFirstItemInSection' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isFirstItemInSection", "(I)Z", "GetIsFirstItemInSection_IHandler")]
		public virtual unsafe bool IsFirstItemInSection (int position)
		{
			const string __id = "isFirstItemInSection.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// The boolean for the given row position comes straight from the Java method.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

	}
}
