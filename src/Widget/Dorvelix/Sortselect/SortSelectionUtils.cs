/*
 * Exposes a Java helper class to managed code. Its three instance fields are read and written
 * directly over JNI each time they are accessed, and a static accessor returns the managed wrapper
 * of the object Java's getInstance gives back. No value is cached on the managed side, so every
 * read sees the Java field's current contents.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Sortselect {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectionUtils']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/sortselect/SortSelectionUtils", DoNotGenerateAcw=true)]
	public partial class SortSelectionUtils : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectionUtils']/field[@name='SortSelectTitle']"
		[Register ("SortSelectTitle")]
		public string? SortSelectTitle {
			get {
				const string __id = "SortSelectTitle.Ljava/lang/String;";

				// The field is fetched fresh on each read; GetString frees the returned local
				// reference, and a null field gives null.
				var __o = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "SortSelectTitle.Ljava/lang/String;";

				// SetValue stores the string in the field, which then holds its own reference, so
				// the local one is freed even if the set fails.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectionUtils']/field[@name='mSortSelectList']"
		[Register ("mSortSelectList")]
		public global::System.Collections.IDictionary? MSortSelectList {
			get {
				const string __id = "mSortSelectList.Ljava/util/HashMap;";

				var __o = _members.InstanceFields.GetObjectValue (__id, this);
				// The Java map is wrapped rather than copied, so changes made through the returned
				// dictionary act on the field's map.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mSortSelectList.Ljava/util/HashMap;";

				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectionUtils']/field[@name='onSortSelectCallback']"
		[Register ("onSortSelectCallback")]
		public global::Com.Widget.Dorvelix.Sortselect.IOnSortSelectCallback? OnSortSelectCallback {
			get {
				const string __id = "onSortSelectCallback.Lcom/widget/dorvelix/sortselect/OnSortSelectCallback;";

				var __o = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject returns the existing managed callback when the Java object already has
				// one, or else an interface wrapper; a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.IOnSortSelectCallback> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "onSortSelectCallback.Lcom/widget/dorvelix/sortselect/OnSortSelectCallback;";

				// A null callback becomes a zero handle, which clears the field on the Java side.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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
		/// Wraps an existing Java object; the runtime uses this to create the object Instance
		/// returns when no wrapper exists yet.
		/// </summary>
		protected SortSelectionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/sortselect/SortSelectionUtils", typeof (SortSelectionUtils));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SortSelectionUtils']/method[@name='getInstance' and count(parameter)=0]"
		public unsafe static global::Com.Widget.Dorvelix.Sortselect.SortSelectionUtils? Instance {
			[Register ("getInstance", "()Lcom/widget/dorvelix/sortselect/SortSelectionUtils;", "")]
			get {
				const string __id = "getInstance.()Lcom/widget/dorvelix/sortselect/SortSelectionUtils;";
				try {
					// getInstance is static, so it is called on the class with no receiver or
					// arguments. The returned local reference goes to GetObject, which reuses an
					// existing wrapper for that Java object or makes one.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.SortSelectionUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
