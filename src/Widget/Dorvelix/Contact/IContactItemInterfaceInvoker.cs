/*
 * Wraps a Java object that implements ContactItemInterface when no managed class already
 * represents it, so C# code can read its index text, key and number through IContactItemInterface.
 * The constructor checks the object's type, then keeps a global reference to its concrete Java
 * class. That reference is used to look up method IDs on first access and is released in Dispose.
 * Each property getter calls its Java method through the cached ID and converts the returned
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;
using JavaObject = Java.Lang.Object;

namespace Com.Widget.Dorvelix.Contact
{
    [Register("com/widget/dorvelix/contact/ContactItemInterface", DoNotGenerateAcw = true)]
    internal class IContactItemInterfaceInvoker : JavaObject, IContactItemInterface
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/widget/dorvelix/contact/ContactItemInterface", typeof(IContactItemInterfaceInvoker));

        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject so callers get the object typed as the interface.
        /// </summary>
        public static new Com.Widget.Dorvelix.Contact.IContactItemInterface GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<Com.Widget.Dorvelix.Contact.IContactItemInterface>(handle, transfer);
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
        /// handle to a Java object whose class does not implement ContactItemInterface throws
        /// InvalidCastException naming that class.
        /// </summary>
        static IntPtr Validate(IntPtr handle) {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.widget.dorvelix.contact.ContactItemInterface"));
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

        public IContactItemInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns the runtime class, not the interface, and only as a local
            // reference. It is promoted to a global reference because local ones become invalid
            // when the current JNI frame ends; the local copy is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }


        static Delegate cb_getItemForIndex;

        static Delegate GetGetItemForIndexHandler()
        {
            if (cb_getItemForIndex == null)
                cb_getItemForIndex = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetItemForIndex));
            return cb_getItemForIndex;
        }

        /// <summary>
        /// Callback from Java that looks up the managed object behind the Java this and returns its
        /// ItemForIndex as a new Java string owned by the caller.
        /// </summary>
        static IntPtr n_GetItemForIndex(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Com.Widget.Dorvelix.Contact.IContactItemInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ItemForIndex);
        }

        /// <summary>
        /// Method ID cached per instance; zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_getItemForIndex;
        public string ItemForIndex
        {
            get
            {
                // Resolved against the concrete class held in class_ref, so the object's own
                // implementation is found.
                if (id_getItemForIndex == IntPtr.Zero)
                    id_getItemForIndex = JNIEnv.GetMethodID(class_ref, "getItemForIndex", "()Ljava/lang/String;");
                // TransferLocalRef makes GetString free the returned local reference once the text
                // is copied.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getItemForIndex), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getKey;

        static Delegate GetGetKeyHandler()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetKey));
            return cb_getKey;
        }

        static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Com.Widget.Dorvelix.Contact.IContactItemInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Key);
        }

        IntPtr id_getKey;
        public string Key
        {
            get
            {
                // Same lazy lookup as ItemForIndex; the ID is kept for this instance's later
                // calls.
                if (id_getKey == IntPtr.Zero)
                    id_getKey = JNIEnv.GetMethodID(class_ref, "getKey", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getNumber;

        static Delegate GetGetNumberHandler()
        {
            if (cb_getNumber == null)
                cb_getNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetNumber));
            return cb_getNumber;
        }

        static IntPtr n_GetNumber(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Com.Widget.Dorvelix.Contact.IContactItemInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Number);
        }

        IntPtr id_getNumber;
        public string Number
        {
            get
            {
                if (id_getNumber == IntPtr.Zero)
                    id_getNumber = JNIEnv.GetMethodID(class_ref, "getNumber", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getNumber), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
