// Stand-in for Java.Interop's peer member tables (JniPeerMembers and its four member groups), on the
// JNI of Android.Runtime.JNIEnv. A member id is "name.signature"; ids are looked up once and cached.
using System;
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		// kind: 'm' method, 's' static method, 'f' field, 'g' static field.
		internal IntPtr Id (char kind, string id)
		{
			return ids.GetOrAdd (kind + id, k => {
				int dot = id.IndexOf ('.');
				string name = id.Substring (0, dot), signature = id.Substring (dot + 1);
				return kind switch {
					'm' => JNIEnv.GetMethodID (Class, name, signature),
					's' => JNIEnv.GetStaticMethodID (Class, name, signature),
					'f' => JNIEnv.GetFieldID (Class, name, signature),
					_ => JNIEnv.GetStaticFieldID (Class, name, signature),
				};
			});
		}
	}

	public sealed class JniType
	{
		public JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JNIEnv.FindClass (name));
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

		// The Java class of a new object: this class for the binding type itself, the generated peer class for a managed subclass.
		IntPtr ClassOf (Type type) => type == members.ManagedPeerType ? members.Class : ManagedPeers.ClassFor (type);

		/// <summary>Allocates the Java object: of this class for the binding type itself, of its generated peer class for a managed subclass.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.AllocObject (ClassOf (declaringType)));
		}

		/// <summary>Runs the Java constructor on the object that StartCreateInstance allocated and SetHandle bound.</summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var klass = ClassOf (self.GetType ());
			JNIEnv.CallVoid (self.PeerReference.Handle, klass, JNIEnv.GetMethodID (klass, "<init>", constructorSignature), parameters);
		}

		// Virtual when the instance is exactly a binding type (nothing managed overrides the member);
		// otherwise non-virtual on the instance's binding class, so that a managed override calling its
		// base does not loop back into itself.
		(IntPtr self, IntPtr klass, IntPtr id) Target (string id, IJavaPeerable self)
		{
			if (ManagedPeers.IsBinding (self.GetType ()))
				return (self.PeerReference.Handle, IntPtr.Zero, members.Id ('m', id));
			var bound = self.JniPeerMembers;
			return (self.PeerReference.Handle, bound.Class, bound.Id ('m', id));
		}

		public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var t = Target (id, self);
			JNIEnv.CallVoid (t.self, t.klass, t.id, parameters);
		}

		public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var t = Target (id, self);
			return JNIEnv.CallBoolean (t.self, t.klass, t.id, parameters);
		}

		public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var t = Target (id, self);
			return JNIEnv.CallInt (t.self, t.klass, t.id, parameters);
		}

		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var t = Target (id, self);
			return new JniObjectReference (JNIEnv.CallObject (t.self, t.klass, t.id, parameters));
		}
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members) => this.members = members;

		public void InvokeVoidMethod (string id, JniArgumentValue* parameters) => JNIEnv.CallStaticVoid (members.Class, members.Id ('s', id), parameters);
		public bool InvokeBooleanMethod (string id, JniArgumentValue* parameters) => JNIEnv.CallStaticBoolean (members.Class, members.Id ('s', id), parameters);
		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.CallStaticObject (members.Class, members.Id ('s', id), parameters));
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members) => this.members = members;

		IntPtr F (string id) => members.Id ('f', id);

		public bool GetBooleanValue (string id, IJavaPeerable self) => JNIEnv.GetBooleanField (self.PeerReference.Handle, members.Class, F (id));
		public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => new JniObjectReference (JNIEnv.GetObjectField (self.PeerReference.Handle, members.Class, F (id)));
		public void SetValue (string id, IJavaPeerable self, bool value) => JNIEnv.SetBooleanField (self.PeerReference.Handle, members.Class, F (id), value);
		public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => JNIEnv.SetObjectField (self.PeerReference.Handle, members.Class, F (id), value.Handle);
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members) => this.members = members;

		IntPtr F (string id) => members.Id ('g', id);

		public bool GetBooleanValue (string id) => JNIEnv.GetBooleanField (IntPtr.Zero, members.Class, F (id));
		public JniObjectReference GetObjectValue (string id) => new JniObjectReference (JNIEnv.GetObjectField (IntPtr.Zero, members.Class, F (id)));
		public void SetValue (string id, bool value) => JNIEnv.SetBooleanField (IntPtr.Zero, members.Class, F (id), value);
		public void SetValue (string id, JniObjectReference value) => JNIEnv.SetObjectField (IntPtr.Zero, members.Class, F (id), value.Handle);
	}
}
