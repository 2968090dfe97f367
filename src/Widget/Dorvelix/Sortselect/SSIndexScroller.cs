/*
 * Binds com.widget.dorvelix.sortselect.SSIndexScroller as a subclass of IndexScroller with no
 * members of its own. Its own static _members points class_ref, JniPeerMembers and ThresholdClass
 * at the subclass's Java class. class_ref is declared new because it hides the base's static of
 * the same name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Sortselect
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/class[@name='SSIndexScroller']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/sortselect/SSIndexScroller", DoNotGenerateAcw=true)]
	public class SSIndexScroller : global::Com.Widget.Dorvelix.Contact.IndexScroller
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/widget/dorvelix/sortselect/SSIndexScroller", typeof (SSIndexScroller));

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
		/// Hands the reference unchanged to IndexScroller's protected constructor.
		/// </summary>
		protected SSIndexScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
