/*
 * Peer type for the Java class com.widget.dorvelix.contact.IndexScroller, with no bound methods.
 * SSIndexScroller derives from it and replaces each class lookup below with its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Contact
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='IndexScroller']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/contact/IndexScroller", DoNotGenerateAcw=true)]
	public class IndexScroller : global::Java.Lang.Object
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/widget/dorvelix/contact/IndexScroller", typeof (IndexScroller));

		internal static IntPtr class_ref {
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
		/// The base takes javaReference as given, and nothing here checks its Java class.
		/// </summary>
		protected IndexScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
