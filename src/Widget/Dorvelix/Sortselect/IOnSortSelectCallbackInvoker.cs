/*
 * Wraps a Java object that implements OnSortSelectCallback when no managed class already represents
 * it, so C# code can call OnSortSelectCallback on it, and holds the handler through which Java
 * reaches a managed implementation of the interface. Built like IContactItemInterfaceInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;
using JavaObject = Java.Lang.Object;

namespace Com.Widget.Dorvelix.Sortselect
{
    [Register("com/widget/dorvelix/sortselect/OnSortSelectCallback", DoNotGenerateAcw = true)]
    internal class IOnSortSelectCallbackInvoker : JavaObject, IOnSortSelectCallback
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/widget/dorvelix/sortselect/OnSortSelectCallback", typeof(IOnSortSelectCallbackInvoker));

        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject so callers get the object typed as the interface.
        /// </summary>
        public static new Com.Widget.Dorvelix.Sortselect.IOnSortSelectCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<Com.Widget.Dorvelix.Sortselect.IOnSortSelectCallback>(handle, transfer);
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
        /// handle to a Java object whose class does not implement OnSortSelectCallback throws
        /// InvalidCastException naming that class.
        /// </summary>
        static IntPtr Validate(IntPtr handle) {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.widget.dorvelix.sortselect.OnSortSelectCallback"));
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

        public IOnSortSelectCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns the runtime class, not the interface, and only as a local
            // reference. It is promoted to a global reference because local ones become invalid
            // when the current JNI frame ends; the local copy is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }



        static Delegate cb_OnSortSelectCallback_Ljava_lang_String_;

        static Delegate GetOnSortSelectCallback_Ljava_lang_String_Handler()
        {
            if (cb_OnSortSelectCallback_Ljava_lang_String_ == null)
                cb_OnSortSelectCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnSortSelectCallback_Ljava_lang_String_));
            return cb_OnSortSelectCallback_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback from Java: finds the managed object behind the Java this and passes it the
        /// selected item's text, which still belongs to the Java caller.
        /// </summary>
        static void n_OnSortSelectCallback_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<Com.Widget.Dorvelix.Sortselect.IOnSortSelectCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSortSelectCallback(p0);
        }

        IntPtr id_OnSortSelectCallback_Ljava_lang_String_;
        public unsafe void OnSortSelectCallback(string p0)
        {
            if (id_OnSortSelectCallback_Ljava_lang_String_ == IntPtr.Zero)
                id_OnSortSelectCallback_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "OnSortSelectCallback", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_p0);
                JNIEnv.CallVoidMethod(Handle, id_OnSortSelectCallback_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
