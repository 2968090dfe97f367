// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: real JNI on the JDK's JVM, started in this
// process on first use. JNI functions are called through the JNIEnv function table by their index in
// jni.h order; every thread gets its JNIEnv by attaching on first use. A Java exception left pending
// by a call is cleared and thrown as Java.Lang.Throwable.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		const int JNI_VERSION_10 = 0x000a0000;

		static readonly object gate = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static readonly ConcurrentDictionary<string, IntPtr> classes = new ConcurrentDictionary<string, IntPtr> ();

		/// <summary>The class path the JVM was started with: the jars beside the app, then the peer folder.</summary>
		internal static string ClassPath { get; private set; } = "";
		internal static string PeerDirectory { get; private set; } = "";

		/// <summary>This thread's JNIEnv*, starting the JVM or attaching the thread when needed.</summary>
		public static IntPtr Handle {
			get {
				if (env == IntPtr.Zero)
					env = Attach ();
				return env;
			}
		}

		static IntPtr* Fn => *(IntPtr**) Handle;

		static IntPtr Attach ()
		{
			lock (gate) {
				if (vm == IntPtr.Zero)
					StartVm ();
			}
			IntPtr e;
			var invoke = *(IntPtr**) vm;
			if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, JNI_VERSION_10) != 0 &&
			    ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("Cannot attach this thread to the JVM.");
			return e;
		}

		static void StartVm ()
		{
			var lib = NativeLibrary.Load (FindLibJvm ());
			PeerDirectory = Directory.CreateTempSubdirectory ("dorvelix-peers-").FullName;
			AppDomain.CurrentDomain.ProcessExit += (s, a) => {
				try { Directory.Delete (PeerDirectory, true); } catch (IOException) { }
			};
			ClassPath = string.Join (":", Directory.GetFiles (AppContext.BaseDirectory, "*.jar").OrderBy (f => f).Append (PeerDirectory));
			string [] options = { "-Djava.class.path=" + ClassPath, "-Xrs", "-Dfile.encoding=UTF-8" };
			var opts = stackalloc IntPtr [options.Length * 2];
			for (int i = 0; i < options.Length; i++) {
				opts [i * 2] = Marshal.StringToCoTaskMemUTF8 (options [i]);
				opts [i * 2 + 1] = IntPtr.Zero;
			}
			// JavaVMInitArgs: version, nOptions, options, ignoreUnrecognized.
			var args = stackalloc IntPtr [3];
			((int*) args) [0] = JNI_VERSION_10;
			((int*) args) [1] = options.Length;
			args [1] = (IntPtr) opts;
			args [2] = IntPtr.Zero;
			IntPtr newVm, newEnv;
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, IntPtr*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			int rc = create (&newVm, &newEnv, args);
			for (int i = 0; i < options.Length; i++)
				Marshal.FreeCoTaskMem (opts [i * 2]);
			if (rc != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
			vm = newVm;
			env = newEnv;
			ManagedPeers.RegisterBridge ();
		}

		// libjvm.so of JAVA_HOME, else of the JDK whose `java` is on PATH (links resolved).
		static string FindLibJvm ()
		{
			var homes = new [] { Environment.GetEnvironmentVariable ("JAVA_HOME") }
				.Concat ((Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "java"))
					.Where (File.Exists)
					.Select (j => new FileInfo (j).ResolveLinkTarget (true)?.FullName ?? j)
					.Select (j => Path.GetDirectoryName (Path.GetDirectoryName (j))));
			foreach (var home in homes) {
				if (string.IsNullOrEmpty (home))
					continue;
				var lib = Path.Combine (home, "lib", "server", "libjvm.so");
				if (File.Exists (lib))
					return lib;
			}
			throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put java on PATH.");
		}

		static T Check<T> (T result)
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn [228]) (Handle) == 0)
				return result;
			var e = ((delegate* unmanaged<IntPtr, IntPtr>) Fn [15]) (Handle);
			((delegate* unmanaged<IntPtr, void>) Fn [17]) (Handle);
			string text = CallString (e, "java/lang/Object", "toString") ?? "";
			DeleteLocalRef (e);
			// The Java exception object is deleted above, so the managed exception is always a
			// plain Java.Lang.Throwable holding only the toString text. Xamarin.Android instead
			// throws a peer of the Java exception's own class, such as
			// Java.Lang.IllegalStateException.
			throw new Java.Lang.Throwable (text);
		}

		static void Check () => Check (0);

		static byte [] Utf8 (string s) => Encoding.UTF8.GetBytes (s + "\0");

		/// <summary>A global reference to the named class ("java/lang/String"), looked up once.</summary>
		public static IntPtr FindClass (string name)
		{
			return classes.GetOrAdd (name, n => {
				fixed (byte* p = Utf8 (n)) {
					var local = Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn [6]) (Handle, p));
					var global = NewGlobalRef (local);
					DeleteLocalRef (local);
					return global;
				}
			});
		}

		internal static IntPtr GetSuperclass (IntPtr klass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [10]) (Handle, klass);

		internal static void ThrowNew (string className, string message)
		{
			fixed (byte* p = Utf8 (message))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Fn [14]) (Handle, FindClass (className), p);
		}

		public static IntPtr NewGlobalRef (IntPtr o) => o == IntPtr.Zero ? o : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [21]) (Handle, o);

		public static void DeleteGlobalRef (IntPtr o)
		{
			if (o != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [22]) (Handle, o);
		}

		public static void DeleteLocalRef (IntPtr o)
		{
			if (o != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [23]) (Handle, o);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [24]) (Handle, a, b) != 0;

		public static IntPtr NewLocalRef (IntPtr o) => o == IntPtr.Zero ? o : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [25]) (Handle, o);

		internal static IntPtr AllocObject (IntPtr klass) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [27]) (Handle, klass));

		internal static IntPtr NewObject (IntPtr klass, IntPtr ctor, JniArgumentValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn [30]) (Handle, klass, ctor, args));

		public static IntPtr GetObjectClass (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [31]) (Handle, o);

		public static bool IsInstanceOf (IntPtr o, IntPtr klass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [32]) (Handle, o, klass) != 0;

		static IntPtr MemberId (int index, IntPtr klass, string name, string signature)
		{
			fixed (byte* n = Utf8 (name))
			fixed (byte* s = Utf8 (signature))
				return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn [index]) (Handle, klass, n, s));
		}

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => MemberId (33, klass, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string signature) => MemberId (113, klass, name, signature);
		public static IntPtr GetFieldID (IntPtr klass, string name, string signature) => MemberId (94, klass, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr klass, string name, string signature) => MemberId (144, klass, name, signature);

		// Calls: with klass zero a virtual call, otherwise a non-virtual call on klass.
		internal static IntPtr CallObject (IntPtr o, IntPtr klass, IntPtr m, JniArgumentValue* a) => Check (klass == IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn [36]) (Handle, o, m, a)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn [66]) (Handle, o, klass, m, a));

		internal static bool CallBoolean (IntPtr o, IntPtr klass, IntPtr m, JniArgumentValue* a) => Check (klass == IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn [39]) (Handle, o, m, a)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn [69]) (Handle, o, klass, m, a)) != 0;

		internal static int CallInt (IntPtr o, IntPtr klass, IntPtr m, JniArgumentValue* a) => Check (klass == IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn [51]) (Handle, o, m, a)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn [81]) (Handle, o, klass, m, a));

		internal static void CallVoid (IntPtr o, IntPtr klass, IntPtr m, JniArgumentValue* a)
		{
			if (klass == IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn [63]) (Handle, o, m, a);
			else
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn [93]) (Handle, o, klass, m, a);
			Check ();
		}

		internal static IntPtr CallStaticObject (IntPtr klass, IntPtr m, JniArgumentValue* a) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn [116]) (Handle, klass, m, a));
		internal static bool CallStaticBoolean (IntPtr klass, IntPtr m, JniArgumentValue* a) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn [119]) (Handle, klass, m, a)) != 0;
		internal static int CallStaticInt (IntPtr klass, IntPtr m, JniArgumentValue* a) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn [131]) (Handle, klass, m, a));
		internal static void CallStaticVoid (IntPtr klass, IntPtr m, JniArgumentValue* a)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn [143]) (Handle, klass, m, a);
			Check ();
		}

		/// <summary>Calls an instance method that takes no arguments, virtually.</summary>
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr methodId) => CallObject (o, IntPtr.Zero, methodId, null);

		public static void CallVoidMethod (IntPtr o, IntPtr methodId, JniArgumentValue* args) => CallVoid (o, IntPtr.Zero, methodId, args);

		/// <summary>Calls an instance method that takes no arguments and returns a long or a double, virtually.</summary>
		internal static long CallLongMethod (IntPtr o, IntPtr methodId) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) Fn [54]) (Handle, o, methodId, null));
		internal static double CallDoubleMethod (IntPtr o, IntPtr methodId) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) Fn [60]) (Handle, o, methodId, null));

		// Fields: instance ones when o is an object, static ones when o is zero and klass is the class.
		internal static IntPtr GetObjectField (IntPtr o, IntPtr klass, IntPtr f) => Check (o != IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [95]) (Handle, o, f)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [145]) (Handle, klass, f));
		internal static bool GetBooleanField (IntPtr o, IntPtr klass, IntPtr f) => Check (o != IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [96]) (Handle, o, f)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [146]) (Handle, klass, f)) != 0;

		internal static void SetObjectField (IntPtr o, IntPtr klass, IntPtr f, IntPtr v)
		{
			if (o != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [104]) (Handle, o, f, v);
			else
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [154]) (Handle, klass, f, v);
			Check ();
		}

		internal static void SetBooleanField (IntPtr o, IntPtr klass, IntPtr f, bool v)
		{
			if (o != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) Fn [105]) (Handle, o, f, v ? (byte) 1 : (byte) 0);
			else
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) Fn [155]) (Handle, klass, f, v ? (byte) 1 : (byte) 0);
			Check ();
		}

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* p = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn [163]) (Handle, p, text.Length));
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [164]) (Handle, value);
			var text = new string ('\0', length);
			fixed (char* p = text)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn [220]) (Handle, value, 0, length, p);
			Release (value, transfer);
			return text;
		}

		/// <summary>Deletes a reference that was handed over with TransferLocalRef or TransferGlobalRef.</summary>
		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (value);
		}

		/// <summary>Calls o.name(), a method of klass that takes no arguments and returns a String, virtually.</summary>
		internal static string? CallString (IntPtr o, string klass, string name) =>
			GetString (CallObject (o, IntPtr.Zero, GetMethodID (FindClass (klass), name, "()Ljava/lang/String;"), null), JniHandleOwnership.TransferLocalRef);

		public static string? GetClassNameFromInstance (IntPtr o)
		{
			var klass = GetObjectClass (o);
			try {
				return CallString (klass, "java/lang/Class", "getName");
			} finally {
				DeleteLocalRef (klass);
			}
		}

		/// <summary>A new local reference to the object's Java instance, or zero for null.</summary>
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		internal static int GetArrayLength (IntPtr array) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [171]) (Handle, array);

		internal static IntPtr NewObjectArray (int length, IntPtr elementClass) =>
			Check (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn [172]) (Handle, length, elementClass, IntPtr.Zero));

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn [173]) (Handle, array, index));

		internal static void SetObjectArrayElement (IntPtr array, int index, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn [174]) (Handle, array, index, value);
			Check ();
		}

		/// <summary>A new Java array (String[] for strings, Object[] otherwise) holding the values.</summary>
		public static IntPtr NewArray<T> (T[]? array)
		{
			if (array == null)
				return IntPtr.Zero;
			// Every element type other than string gets a java.lang.Object[] here, so an int[]
			// becomes an array of boxed Integers. Xamarin.Android picks the Java array type from
			// T, such as int[] for int.
			var result = NewObjectArray (array.Length, FindClass (typeof (T) == typeof (string) ? "java/lang/String" : "java/lang/Object"));
			CopyArray (array, result);
			return result;
		}

		/// <summary>Copies managed values into an existing Java array.</summary>
		public static void CopyArray<T> (T[] source, IntPtr destination)
		{
			for (int i = 0; i < source.Length; i++) {
				var v = JavaConvert.ToLocalJniHandle (source [i]);
				SetObjectArrayElement (destination, i, v);
				DeleteLocalRef (v);
			}
		}

		/// <summary>Copies the elements of a Java array into an existing managed array.</summary>
		public static void CopyArray<T> (IntPtr source, T[] destination)
		{
			for (int i = 0; i < destination.Length; i++)
				destination [i] = (T) JavaConvert.FromJniHandle (GetObjectArrayElement (source, i), JniHandleOwnership.TransferLocalRef, typeof (T))!;
		}

		/// <summary>A managed array of the given element type with the elements of a Java array.</summary>
		public static Array? GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			// Elements are read with GetObjectArrayElement, so only object arrays such as String[]
			// can be read here. Xamarin.Android's GetArray also reads primitive arrays such as
			// int[].
			if (array == IntPtr.Zero)
				return null;
			var result = Array.CreateInstance (elementType, GetArrayLength (array));
			for (int i = 0; i < result.Length; i++)
				result.SetValue (JavaConvert.FromJniHandle (GetObjectArrayElement (array, i), JniHandleOwnership.TransferLocalRef, elementType), i);
			Release (array, transfer);
			return result;
		}

		internal static void RegisterNatives (IntPtr klass, string name, string signature, IntPtr function)
		{
			fixed (byte* n = Utf8 (name))
			fixed (byte* s = Utf8 (signature)) {
				var method = stackalloc IntPtr [] { (IntPtr) n, (IntPtr) s, function };
				Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn [215]) (Handle, klass, method, 1));
			}
		}
	}
}
