/*
 * Exposes the Java CountryListView class to C# as a subclass of ContactListView. The public
 * constructor creates a new Java view from a Context and an attribute set and binds it to this
 * managed object. The protected handle constructor wraps a Java view that already exists.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using JavaObject = Java.Lang.Object;

namespace Com.Widget.Dorvelix.Contact
{
	[Register("com/widget/dorvelix/contact/CountryListView", DoNotGenerateAcw = true)]
	public class CountryListView : ContactListView
	{
        /// <summary>
        /// Shared by every instance and keyed by the JNI class name; all lookups and calls in this
        /// class go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/widget/dorvelix/contact/CountryListView", typeof(CountryListView));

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

        protected CountryListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe CountryListView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

            // A handle is already bound when Java itself created this object, so return instead of
            // allocating a second Java view.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((JavaObject) context).Handle);
                __args [1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((JavaObject) attrs).Handle);
                // Creation is split so this object owns the handle before the Java constructor
                // runs; passing GetType() lets a managed subclass be created as its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                // Keeps the argument wrappers reachable until the JNI call has returned, so their
                // handles stay valid.
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }
    }
}
