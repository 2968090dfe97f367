/*
 * Wraps a Java object that implements OnCountryCodeCallback when no managed class already represents
 * it, so C# code can call OnSelectCountryCallback on it, and holds the handler through which Java
 * reaches a managed implementation of the interface. Built like IContactItemInterfaceInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;
using JavaObject = Java.Lang.Object;

namespace Com.Widget.Dorvelix.Contact
{
    [Register("com/widget/dorvelix/contact/OnCountryCodeCallback", DoNotGenerateAcw = true)]
    internal class IOnCountryCodeCallbackInvoker : JavaObject, IOnCountryCodeCallback
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/widget/dorvelix/contact/OnCountryCodeCallback", typeof(IOnCountryCodeCallbackInvoker));

        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject so callers get the object typed as the interface.
        /// </summary>
        public static new Com.Widget.Dorvelix.Contact.IOnCountryCodeCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<Com.Widget.Dorvelix.Contact.IOnCountryCodeCallback>(handle, transfer);
        }
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runs before the base constructor because it sits inside the base call. For example, a
        /// handle to a Java object whose class does not implement OnCountryCodeCallback throws
        /// InvalidCastException naming that class.
        /// </summary>
        static IntPtr Validate(IntPtr handle) {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.widget.dorvelix.contact.OnCountryCodeCallback"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Checked and then zeroed so a second Dispose does not delete the global reference
            // twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IOnCountryCodeCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns the runtime class, not the interface, and only as a local
            // reference. It is promoted to a global reference because local ones become invalid
            // when the current JNI frame ends; the local copy is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }



        static Delegate cb_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_;

        static Delegate GetOnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_));
            return cb_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback from Java: finds the managed object behind the Java this and passes it the two
        /// strings, which still belong to the Java caller.
        /// </summary>
        static void n_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<Com.Widget.Dorvelix.Contact.IOnCountryCodeCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnSelectCountryCallback(p0, p1);
        }

        IntPtr id_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_;
        public unsafe void OnSelectCountryCallback(string p0, string p1)
        {
            if (id_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "OnSelectCountryCallback", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_p0);
                __args [1] = new JniArgumentValue(native_p1);
                JNIEnv.CallVoidMethod(Handle, id_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }
    }
}
