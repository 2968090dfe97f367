/*
 * Gives C# access to a static Java helper class that detects the device language and holds country
 * lookup maps. Static fields are read or written through JNI on every property access, using
 * "name.descriptor" keys. Their values are therefore shared process-wide with the Java side and
 * never cached here. Static methods are invoked the same way: arguments go into a stack-allocated
 * JniArgumentValue array, and any returned Java reference is converted and then released.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Java.Interop;
using Android.Runtime;
using Com.Widget.Dorvelix.Contact;
using JavaObject = Java.Lang.Object;

namespace Com.Widget.Dorvelix.Contact
{
    [Register("com/widget/dorvelix/contact/CountryUtils", DoNotGenerateAcw = true)]
    public class CountryUtils : JavaObject
    {
        /// <summary>
        /// A C# compile-time constant; reading it never crosses into Java.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "CountryData";

        [Register("isChinese")]
        public static bool IsChinese
        {
            // The ".Z" suffix is the JNI descriptor for boolean; the key must match the Java
            // field's name and type exactly or the lookup fails.
            get { return _members.StaticFields.GetBooleanValue("isChinese.Z"); }
            set { _members.StaticFields.SetValue("isChinese.Z", value); }
        }

        [Register("isPutInMap")]
        public static bool IsPutInMap
        {
            get { return _members.StaticFields.GetBooleanValue("isPutInMap.Z"); }
            set { _members.StaticFields.SetValue("isPutInMap.Z", value); }
        }

        [Register("mIdWithChiHashMap")]
        public static IDictionary MIdWithChiHashMap
        {
            get
            {
                // Read fresh on each access, so callers see whatever map the Java field holds at
                // that moment; the returned local reference is handed to the JavaDictionary
                // wrapper, which takes it over.
                var __v = _members.StaticFields.GetObjectValue("mIdWithChiHashMap.Ljava/util/HashMap;");
                return JavaDictionary.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("mIdWithEngHashMap")]
        public static IDictionary MIdWithEngHashMap
        {
            get
            {
                var __v = _members.StaticFields.GetObjectValue("mIdWithEngHashMap.Ljava/util/HashMap;");
                return JavaDictionary.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("mIdWithNumHashMap")]
        public static IDictionary MIdWithNumHashMap
        {
            get
            {
                // Every map getter follows this pattern; the part after the dot must stay
                // "Ljava/util/HashMap;" to match the field's declared type.
                var __v = _members.StaticFields.GetObjectValue("mIdWithNumHashMap.Ljava/util/HashMap;");
                return JavaDictionary.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("mIdWithPinHashMap")]
        public static IDictionary MIdWithPinHashMap
        {
            get
            {
                var __v = _members.StaticFields.GetObjectValue("mIdWithPinHashMap.Ljava/util/HashMap;");
                return JavaDictionary.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Binds to the Java class by its JNI name; every field and method access in this class
        /// goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/widget/dorvelix/contact/CountryUtils", typeof(CountryUtils));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected CountryUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CountryUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Skips creation when Java already supplied the object for this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The constructor takes no arguments, so null is passed instead of an argument array.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public static unsafe IList<Com.Widget.Dorvelix.Contact.CountryBean> DefaultCountryData
        {
            [Register("getDefaultCountryData", "()Ljava/util/ArrayList;", "")]
            get
            {
                // Calls the static Java method on every access; the ArrayList reference is owned
                // by the JavaList wrapper afterwards, so nothing is deleted here.
                return Android.Runtime.JavaList<CountryBean>.FromJniHandle(_members.StaticMethods.InvokeObjectMethod
                    ("getDefaultCountryData.()Ljava/util/ArrayList;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe IList<Com.Widget.Dorvelix.Contact.IContactItemInterface> SampleContactList
        {
            [Register("getSampleContactList", "()Ljava/util/List;", "")]
            get
            {
                // Works like DefaultCountryData, but the Java method returns a java.util.List
                // whose elements are exposed as IContactItemInterface.
                return Android.Runtime.JavaList<IContactItemInterface>.FromJniHandle(_members.StaticMethods.InvokeObjectMethod
                    ("getSampleContactList.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		[Register("getLang", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetLang(global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent to Java as a null reference rather than being rejected
				// here.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getLang.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// GetString converts the Java string and, because of TransferLocalRef, frees the
				// local reference.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the Context wrapper alive until the JNI call has returned.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryUtils']/method[@name='isZh' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register("isZh", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsZh (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The boolean comes back by value, so there is no reference to release.
				return _members.StaticMethods.InvokeBooleanMethod ("isZh.(Landroid/content/Context;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryUtils']/method[@name='putCountryDataToMap' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register("putCountryDataToMap", "(Ljava/util/ArrayList;)V", "")]
		public static unsafe void PutCountryDataToMap (global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Contact.CountryBean> countryDatas)
		{
            // Converts the managed list into a Java local reference before the call; the method's
            // JNI signature names java.util.ArrayList.
            IntPtr native_countryDatas = global::Android.Runtime.JavaList<CountryBean>.ToLocalJniHandle(countryDatas);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_countryDatas);
				_members.StaticMethods.InvokeVoidMethod ("putCountryDataToMap.(Ljava/util/ArrayList;)V", __args);
			} finally {
                // Freed in finally so the local reference is released even if the Java method
                // throws.
                JNIEnv.DeleteLocalRef(native_countryDatas);
                global::System.GC.KeepAlive (countryDatas);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryUtils']/method[@name='setIfChinese' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register("setIfChinese", "(Landroid/content/Context;)V", "")]
		public static unsafe void SetIfChinese (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// As in GetLang, only the Context handle is passed; nothing is returned.
				_members.StaticMethods.InvokeVoidMethod ("setIfChinese.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
