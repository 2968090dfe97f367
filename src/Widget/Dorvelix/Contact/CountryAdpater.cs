/*
 * Wraps a Java list adapter subclass that adds only one constructor, taking an Android context, an
 * int resource and a list of contact items; all other adapter behaviour comes from
 * ContactListAdapter. Construction converts the list to a Java list, passes the context's existing
 * handle, creates the Java object and binds it to this wrapper, then releases the temporary list
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Contact
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryAdpater']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/contact/CountryAdpater", DoNotGenerateAcw=true)]
	public class CountryAdpater : global::Com.Widget.Dorvelix.Contact.ContactListAdapter
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/widget/dorvelix/contact/CountryAdpater", typeof (CountryAdpater));

		/// <summary>
		/// Declared new because the base adapter has its own class_ref; this one returns the handle
		/// of this subclass.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java adapter instead of creating a new one.
		/// </summary>
		protected CountryAdpater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryAdpater']/constructor[@name='CountryAdpater' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILjava/util/List;)V", "")]
		public unsafe CountryAdpater (global::Android.Content.Context? _context, int _resource, global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>? _items)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native__items = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>.ToLocalJniHandle (_items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is passed as a null JNI reference; otherwise the context's
				// existing handle is passed and no new reference is created for it.
				__args [0] = new JniArgumentValue ((_context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
				__args [1] = new JniArgumentValue (_resource);
				__args [2] = new JniArgumentValue (native__items);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ILjava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ILjava/util/List;)V", this, __args);
			} finally {
				// Only the list reference was created here, so only it is deleted. KeepAlive keeps
				// both the context and the list alive until the Java constructor has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__items);
				global::System.GC.KeepAlive (_context);
				global::System.GC.KeepAlive (_items);
			}
		}
	}
}
