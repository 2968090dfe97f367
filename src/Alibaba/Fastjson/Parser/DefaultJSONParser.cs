/*
 * Peer type for the Java class com.alibaba.fastjson.parser.DefaultJSONParser, with no bound
 * methods. Its only constructor is protected and wraps an existing JNI reference, so C# code does
 * not create one with new.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Parser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='DefaultJSONParser']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/DefaultJSONParser", DoNotGenerateAcw=true)]
	public class DefaultJSONParser : global::Java.Lang.Object
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/alibaba/fastjson/parser/DefaultJSONParser", typeof (DefaultJSONParser));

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
		/// transfer tells the base whether the peer takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		protected DefaultJSONParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
