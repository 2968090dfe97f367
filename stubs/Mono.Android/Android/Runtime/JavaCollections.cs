// Stand-in for Xamarin.Android's JavaList<T> and JavaDictionary: managed collections that read and
// write through to a java.util.List / java.util.Map. ToLocalJniHandle hands Java the wrapped
// collection itself, or builds an ArrayList / HashMap from any other managed collection.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	static unsafe class JavaCalls
	{
		static readonly ConcurrentDictionary<string, IntPtr> methods = new ConcurrentDictionary<string, IntPtr> ();

		static IntPtr Method (string klass, string name, string signature) =>
			methods.GetOrAdd (klass + "." + name + signature, k => JNIEnv.GetMethodID (JNIEnv.FindClass (klass), name, signature));

		// Calls klass.name(signature) on o: an int parameter takes its value as it is, an object
		// parameter the value converted to a Java object.
		public static IntPtr Call (IntPtr o, string klass, string name, string signature, params object? [] values)
		{
			var args = stackalloc JniArgumentValue [values.Length];
			var locals = new IntPtr [values.Length];
			for (int i = 0, p = 1; i < values.Length; i++) {
				if (signature [p] == 'I') {
					args [i] = new JniArgumentValue ((int) values [i]!);
					p++;
				} else {
					args [i] = new JniArgumentValue (locals [i] = JavaConvert.ToLocalJniHandle (values [i]));
					p = signature.IndexOf (';', p) + 1;
				}
			}
			try {
				var m = Method (klass, name, signature);
				if (signature.EndsWith (")V"))
					JNIEnv.CallVoid (o, IntPtr.Zero, m, args);
				else if (signature.EndsWith (")I"))
					return JNIEnv.CallInt (o, IntPtr.Zero, m, args);
				else if (signature.EndsWith (")Z"))
					return JNIEnv.CallBoolean (o, IntPtr.Zero, m, args) ? 1 : 0;
				else
					return JNIEnv.CallObject (o, IntPtr.Zero, m, args);
				return IntPtr.Zero;
			} finally {
				foreach (var l in locals)
					JNIEnv.DeleteLocalRef (l);
			}
		}

		public static IntPtr New (string klass)
		{
			var c = JNIEnv.FindClass (klass);
			return JNIEnv.NewObject (c, JNIEnv.GetMethodID (c, "<init>", "()V"), null);
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : Java.Lang.Object, IList<T>
	{
		const string L = "java/util/List";

		/// <summary>
		/// Only this handle constructor exists here. Xamarin.Android's JavaList&lt;T&gt; also has
		/// JavaList() and JavaList(IEnumerable&lt;T&gt;), which create a new ArrayList.
		/// </summary>
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static JavaList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject o)
				return JNIEnv.NewLocalRef (o.Handle);
			var list = JavaCalls.New ("java/util/ArrayList");
			foreach (var item in items)
				JavaCalls.Call (list, L, "add", "(Ljava/lang/Object;)Z", item);
			return list;
		}

		static T Get (IntPtr local) => (T) JavaConvert.FromJniHandle (local, JniHandleOwnership.TransferLocalRef, typeof (T))!;

		public T this [int index] {
			get => Get (JavaCalls.Call (Handle, L, "get", "(I)Ljava/lang/Object;", index));
			set => JNIEnv.DeleteLocalRef (JavaCalls.Call (Handle, L, "set", "(ILjava/lang/Object;)Ljava/lang/Object;", index, value));
		}

		public int Count => (int) JavaCalls.Call (Handle, L, "size", "()I");
		public bool IsReadOnly => false;
		public void Add (T item) => JavaCalls.Call (Handle, L, "add", "(Ljava/lang/Object;)Z", item);
		public void Clear () => JavaCalls.Call (Handle, L, "clear", "()V");
		public bool Contains (T item) => JavaCalls.Call (Handle, L, "contains", "(Ljava/lang/Object;)Z", item) != IntPtr.Zero;
		public int IndexOf (T item) => (int) JavaCalls.Call (Handle, L, "indexOf", "(Ljava/lang/Object;)I", item);
		public void Insert (int index, T item) => JavaCalls.Call (Handle, L, "add", "(ILjava/lang/Object;)V", index, item);
		public bool Remove (T item) => JavaCalls.Call (Handle, L, "remove", "(Ljava/lang/Object;)Z", item) != IntPtr.Zero;
		public void RemoveAt (int index) => JNIEnv.DeleteLocalRef (JavaCalls.Call (Handle, L, "remove", "(I)Ljava/lang/Object;", index));

		public void CopyTo (T [] array, int arrayIndex)
		{
			for (int i = 0, n = Count; i < n; i++)
				array [arrayIndex + i] = this [i];
		}

		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0, n = Count; i < n; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		const string M = "java/util/Map";

		/// <summary>
		/// Only this handle constructor exists here. Xamarin.Android's JavaDictionary also has
		/// JavaDictionary() and JavaDictionary(IDictionary), which create a new HashMap.
		/// </summary>
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static JavaDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaDictionary (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary? dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is IJavaObject o)
				return JNIEnv.NewLocalRef (o.Handle);
			var map = JavaCalls.New ("java/util/HashMap");
			foreach (DictionaryEntry e in dictionary)
				JNIEnv.DeleteLocalRef (JavaCalls.Call (map, M, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", e.Key, e.Value));
			return map;
		}

		static object? Get (IntPtr local) => JavaConvert.FromJniHandle (local, JniHandleOwnership.TransferLocalRef, typeof (object));

		public object? this [object key] {
			get => Get (JavaCalls.Call (Handle, M, "get", "(Ljava/lang/Object;)Ljava/lang/Object;", key));
			set => JNIEnv.DeleteLocalRef (JavaCalls.Call (Handle, M, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", key, value));
		}

		public int Count => (int) JavaCalls.Call (Handle, M, "size", "()I");
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void Add (object key, object? value) => this [key] = value;
		public void Clear () => JavaCalls.Call (Handle, M, "clear", "()V");
		public bool Contains (object key) => JavaCalls.Call (Handle, M, "containsKey", "(Ljava/lang/Object;)Z", key) != IntPtr.Zero;
		public void Remove (object key) => JNIEnv.DeleteLocalRef (JavaCalls.Call (Handle, M, "remove", "(Ljava/lang/Object;)Ljava/lang/Object;", key));

		object? [] Array (string name, string signature)
		{
			var collection = JavaCalls.Call (Handle, M, name, signature);
			var array = JavaCalls.Call (collection, "java/util/Collection", "toArray", "()[Ljava/lang/Object;");
			JNIEnv.DeleteLocalRef (collection);
			return (object? []) JNIEnv.GetArray (array, JniHandleOwnership.TransferLocalRef, typeof (object))!;
		}

		public ICollection Keys => Array ("keySet", "()Ljava/util/Set;");
		public ICollection Values => Array ("values", "()Ljava/util/Collection;");

		public void CopyTo (System.Array array, int index)
		{
			foreach (DictionaryEntry e in this)
				array.SetValue (e, index++);
		}

		public IDictionaryEnumerator GetEnumerator ()
		{
			var entries = new Hashtable ();
			foreach (var key in Keys)
				entries [key!] = this [key!];
			return entries.GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
