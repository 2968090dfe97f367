/*
 * Holds one country entry as a Java object with five string properties: Abbr, Chinese, Code,
 * English and Spell. Each property is read and written through its Java getter and setter, not
 * stored on the managed side. A getter calls the Java method and converts the returned Java string
 * to a managed one; a setter makes a temporary Java string, calls the Java setter and deletes that
 * reference. The static n_ methods and their cached delegates run the other way, letting Java call
 * a managed subclass's property override. The parameterless constructor creates the Java instance,
 * so the fields start as whatever the Java constructor leaves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Contact
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/contact/CountryBean", DoNotGenerateAcw=true)]
	public class CountryBean : global::Java.Lang.Object
	{
		/// <summary>
		/// Table of the Java class and its method IDs for this class. Every property accessor below
		/// is looked up here by a key made of the Java name and JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/widget/dorvelix/contact/CountryBean", typeof (CountryBean));

		/// <summary>
		/// JNI handle of the Java class itself, not of an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so base invocation code resolves against this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// level stands for, so the runtime can compare them with the instance's real type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says who owns the given reference afterwards.
		/// </summary>
		protected CountryBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/constructor[@name='CountryBean' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CountryBean ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime has bound this wrapper to a Java
			// object, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, so null stands in for the argument array; the
			// handle is bound between allocation and the Java constructor run.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Null until the runtime first asks for the getAbbr callback, then reused.
		/// </summary>
		static Delegate? cb_getAbbr;
#pragma warning disable 0169
		static Delegate GetGetAbbrHandler ()
		{
			if (cb_getAbbr == null)
				cb_getAbbr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAbbr);
			return cb_getAbbr;
		}

		/// <summary>
		/// Java-to-managed path for getAbbr. It reads the managed Abbr property, which may be
		/// overridden, and returns it to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetAbbr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Abbr);
		}
#pragma warning restore 0169

		static Delegate? cb_setAbbr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAbbr_Ljava_lang_String_Handler ()
		{
			if (cb_setAbbr_Ljava_lang_String_ == null)
				cb_setAbbr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAbbr_Ljava_lang_String_);
			return cb_setAbbr_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is copied into a managed string, leaving its reference with Java, and
		/// is then assigned through the managed Abbr setter.
		/// </summary>
		static void n_SetAbbr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_abbr)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? abbr = global::Android.Runtime.JNIEnv.GetString (native_abbr, JniHandleOwnership.DoNotTransfer);
			__this.Abbr = abbr;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getAbbr' and count(parameter)=0]"
		public virtual unsafe string? Abbr
		{
			// Each accessor carries its own Register attribute, which ties the getter to getAbbr
			// and the setter to setAbbr, each with its own callback handler.
			[global::Android.Runtime.Register ("getAbbr", "()Ljava/lang/String;", "GetGetAbbrHandler")]
			get {
				const string __id = "getAbbr.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the conversion consume the returned reference, so the
				// getter leaves nothing to delete.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAbbr", "(Ljava/lang/String;)V", "GetSetAbbr_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAbbr.(Ljava/lang/String;)V";
				// The value is copied into a fresh Java string for the call, and that reference is
				// deleted in finally even if the Java setter throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getChinese callback, built on first use.
		/// </summary>
		static Delegate? cb_getChinese;
#pragma warning disable 0169
		static Delegate GetGetChineseHandler ()
		{
			if (cb_getChinese == null)
				cb_getChinese = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChinese);
			return cb_getChinese;
		}

		/// <summary>
		/// Called from Java for getChinese; the managed Chinese value is returned as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetChinese (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Chinese);
		}
#pragma warning restore 0169

		static Delegate? cb_setChinese_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChinese_Ljava_lang_String_Handler ()
		{
			if (cb_setChinese_Ljava_lang_String_ == null)
				cb_setChinese_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChinese_Ljava_lang_String_);
			return cb_setChinese_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a managed string and stores it through the Chinese
		/// property, so a managed override sees the new value.
		/// </summary>
		static void n_SetChinese_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chinese)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? chinese = global::Android.Runtime.JNIEnv.GetString (native_chinese, JniHandleOwnership.DoNotTransfer);
			__this.Chinese = chinese;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getChinese' and count(parameter)=0]"
		public virtual unsafe string? Chinese
		{
			[global::Android.Runtime.Register ("getChinese", "()Ljava/lang/String;", "GetGetChineseHandler")]
			get {
				// Key for a method with no arguments and a Java String result.
				const string __id = "getChinese.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setChinese", "(Ljava/lang/String;)V", "GetSetChinese_Ljava_lang_String_Handler")]
			set {
				const string __id = "setChinese.(Ljava/lang/String;)V";
				// Temporary Java string for the setter argument, released in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCode callback, built on first use.
		/// </summary>
		static Delegate? cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Returns a managed Code override to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Code);
		}
#pragma warning restore 0169

		static Delegate? cb_setCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCode_Ljava_lang_String_ == null)
				cb_setCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCode_Ljava_lang_String_);
			return cb_setCode_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument for setCode is copied into a managed string before it reaches the
		/// managed Code setter.
		/// </summary>
		static void n_SetCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? code = global::Android.Runtime.JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			__this.Code = code;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getCode' and count(parameter)=0]"
		public virtual unsafe string? Code
		{
			[global::Android.Runtime.Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string and frees its returned reference in one step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCode", "(Ljava/lang/String;)V", "GetSetCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCode.(Ljava/lang/String;)V";
				// Same pattern as the other setters: make the Java string, pass it in, delete it
				// in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getEnglish callback.
		/// </summary>
		static Delegate? cb_getEnglish;
#pragma warning disable 0169
		static Delegate GetGetEnglishHandler ()
		{
			if (cb_getEnglish == null)
				cb_getEnglish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnglish);
			return cb_getEnglish;
		}

		/// <summary>
		/// Java-to-managed path for getEnglish.
		/// </summary>
		static IntPtr n_GetEnglish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.English);
		}
#pragma warning restore 0169

		static Delegate? cb_setEnglish_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEnglish_Ljava_lang_String_Handler ()
		{
			if (cb_setEnglish_Ljava_lang_String_ == null)
				cb_setEnglish_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnglish_Ljava_lang_String_);
			return cb_setEnglish_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the copied Java string to the managed English setter, without taking ownership of
		/// the argument reference.
		/// </summary>
		static void n_SetEnglish_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_english)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? english = global::Android.Runtime.JNIEnv.GetString (native_english, JniHandleOwnership.DoNotTransfer);
			__this.English = english;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getEnglish' and count(parameter)=0]"
		public virtual unsafe string? English
		{
			[global::Android.Runtime.Register ("getEnglish", "()Ljava/lang/String;", "GetGetEnglishHandler")]
			get {
				const string __id = "getEnglish.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result's local reference is consumed by the conversion.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEnglish", "(Ljava/lang/String;)V", "GetSetEnglish_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEnglish.(Ljava/lang/String;)V";
				// The temporary Java string is released after the call, even if the Java setter
				// throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getSpell callback, built on first use.
		/// </summary>
		static Delegate? cb_getSpell;
#pragma warning disable 0169
		static Delegate GetGetSpellHandler ()
		{
			if (cb_getSpell == null)
				cb_getSpell = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpell);
			return cb_getSpell;
		}

		/// <summary>
		/// Returns the managed Spell value to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetSpell (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Spell);
		}
#pragma warning restore 0169

		static Delegate? cb_setSpell_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSpell_Ljava_lang_String_Handler ()
		{
			if (cb_setSpell_Ljava_lang_String_ == null)
				cb_setSpell_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSpell_Ljava_lang_String_);
			return cb_setSpell_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is copied, then assigned through the managed Spell setter.
		/// </summary>
		static void n_SetSpell_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spell)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? spell = global::Android.Runtime.JNIEnv.GetString (native_spell, JniHandleOwnership.DoNotTransfer);
			__this.Spell = spell;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getSpell' and count(parameter)=0]"
		public virtual unsafe string? Spell
		{
			[global::Android.Runtime.Register ("getSpell", "()Ljava/lang/String;", "GetGetSpellHandler")]
			get {
				const string __id = "getSpell.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Consumes the returned reference while converting it to a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSpell", "(Ljava/lang/String;)V", "GetSetSpell_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSpell.(Ljava/lang/String;)V";
				// Makes a fresh Java string for the setSpell argument.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so the setter leaves no local reference behind.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
