/*
 * Lets managed code read the index text and key of a Java object that implements the sort-select
 * item interface but has no managed class of its own. The constructor checks the handle's Java
 * type, then keeps the object's runtime class as a global reference. That class is the target of
 * each lazy method-ID lookup and is released in Dispose. The n_ methods run the other way: when
 * Java calls into a managed implementation, each returns a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Sortselect {
	[global::Android.Runtime.Register ("com/widget/dorvelix/sortselect/SortSelectItemInterface", DoNotGenerateAcw=true)]
	internal class ISortSelectItemInterfaceInvoker : global::Java.Lang.Object, global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface {
		/// <summary>
		/// Peer member table for the Java interface; its class handle is what Validate tests
		/// incoming objects against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/sortselect/SortSelectItemInterface", typeof (ISortSelectItemInterfaceInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this instance and
		/// zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects an object that does not implement the interface before the base constructor
			// takes ownership of its handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.widget.dorvelix.sortselect.SortSelectItemInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed right after, so the global reference is deleted at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISortSelectItemInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_getItemForIndex;
#pragma warning disable 0169
		static Delegate GetGetItemForIndexHandler ()
		{
			if (cb_getItemForIndex == null)
				cb_getItemForIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItemForIndex);
			return cb_getItemForIndex;
		}

		static IntPtr n_GetItemForIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ItemForIndex);
		}
#pragma warning restore 0169

		IntPtr id_getItemForIndex;
		public unsafe string ItemForIndex {
			get {
				// The method ID is resolved on first read against the concrete class and then
				// cached for this instance.
				if (id_getItemForIndex == IntPtr.Zero)
					id_getItemForIndex = JNIEnv.GetMethodID (class_ref, "getItemForIndex", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the returned string reference after
				// converting it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getItemForIndex), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface? __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		IntPtr id_getKey;
		public unsafe string Key {
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKey), JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
