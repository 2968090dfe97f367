// Stand-in for Xamarin.Android's type manager and its Android Callable Wrappers. It keeps the
// registry of peers, wraps Java objects for GetObject<T>, and, for a managed class that derives from
// a bound Java class or implements a bound Java interface, generates a Java peer class at run time
// (compiled with the JDK's javac into the peer folder on the class path). Each Java method of a peer
// calls mono.android.Bridge.invoke, which resolves the member's Register connector as Xamarin.Android
// does and calls the callback it returns.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime
{
	static unsafe class ManagedPeers
	{
		static readonly object gate = new object ();
		static readonly Dictionary<int, List<Java.Lang.Object>> peers = new Dictionary<int, List<Java.Lang.Object>> ();
		static readonly ConcurrentDictionary<Type, bool> bindings = new ConcurrentDictionary<Type, bool> ();
		static readonly ConcurrentDictionary<Type, IntPtr> peerClasses = new ConcurrentDictionary<Type, IntPtr> ();
		static readonly List<Callback> callbacks = new List<Callback> ();
		static Dictionary<string, List<Type>>? javaTypes;

		sealed class Callback
		{
			public Type Owner = null!;
			public string Connector = null!;
			public Delegate? Resolved;
		}

		/// <summary>A binding type: it carries [Register(..., DoNotGenerateAcw = true)].</summary>
		public static bool IsBinding (Type type) =>
			bindings.GetOrAdd (type, t => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true);

		static int IdentityHash (IntPtr o)
		{
			var system = JNIEnv.FindClass ("java/lang/System");
			var arg = new JniArgumentValue (o);
			return JNIEnv.CallStaticInt (system, JNIEnv.GetStaticMethodID (system, "identityHashCode", "(Ljava/lang/Object;)I"), &arg);
		}

		public static void Register (Java.Lang.Object peer)
		{
			int hash = IdentityHash (peer.Handle);
			lock (gate) {
				if (!peers.TryGetValue (hash, out var list))
					peers [hash] = list = new List<Java.Lang.Object> ();
				list.Add (peer);
			}
		}

		public static void Unregister (Java.Lang.Object peer)
		{
			int hash = IdentityHash (peer.Handle);
			lock (gate) {
				if (peers.TryGetValue (hash, out var list))
					list.Remove (peer);
			}
		}

		/// <summary>The registered peer of the Java object if it has one of the type, else a new wrapper: the most derived binding of its class, or the interface's invoker.</summary>
		public static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			int hash = IdentityHash (handle);
			lock (gate) {
				if (peers.TryGetValue (hash, out var list)) {
					var found = list.FirstOrDefault (p => type.IsInstanceOfType (p) && JNIEnv.IsSameObject (p.Handle, handle));
					if (found != null) {
						JNIEnv.Release (handle, transfer);
						return found;
					}
				}
			}
			var wrapper = WrapperType (handle, type);
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		static Type WrapperType (IntPtr handle, Type type)
		{
			var map = JavaTypes ();
			var klass = JNIEnv.GetObjectClass (handle);
			while (klass != IntPtr.Zero) {
				var name = JNIEnv.CallString (klass, "java/lang/Class", "getName")!.Replace ('.', '/');
				var super = JNIEnv.GetSuperclass (klass);
				JNIEnv.DeleteLocalRef (klass);
				klass = super;
				var match = map.TryGetValue (name, out var candidates) ? candidates.FirstOrDefault (type.IsAssignableFrom) : null;
				if (match != null) {
					JNIEnv.DeleteLocalRef (klass);
					return match;
				}
			}
			var connector = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
			if (type.IsInterface && !string.IsNullOrEmpty (connector))
				return type.Assembly.GetType (connector, true)!;
			return type;
		}

		// Java class name -> the binding classes registered for it (invokers and generic types left out).
		static Dictionary<string, List<Type>> JavaTypes ()
		{
			lock (gate) {
				if (javaTypes != null)
					return javaTypes;
				javaTypes = new Dictionary<string, List<Type>> ();
				AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (gate) Add (e.LoadedAssembly); };
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
					Add (a);
				return javaTypes;
			}
		}

		static void Add (Assembly assembly)
		{
			Type [] types;
			try {
				types = assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				types = e.Types.Where (t => t != null).ToArray ()!;
			}
			foreach (var t in types) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || !r.DoNotGenerateAcw || !t.IsClass || t.ContainsGenericParameters ||
				    t.GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == r.Name))
					continue;
				if (!javaTypes!.TryGetValue (r.Name, out var list))
					javaTypes [r.Name] = list = new List<Type> ();
				list.Add (t);
				// Most derived first, so FirstOrDefault picks the closest binding.
				list.Sort ((x, y) => x.IsSubclassOf (y) ? -1 : y.IsSubclassOf (x) ? 1 : 0);
			}
		}

		/// <summary>The Java peer class of a managed class, generated and compiled on first use.</summary>
		public static IntPtr ClassFor (Type type) => peerClasses.GetOrAdd (type, Generate);

		static RegisterAttribute? RegisterOf (MethodInfo m)
		{
			var r = m.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null || !m.IsSpecialName)
				return r;
			var property = m.DeclaringType!.GetProperties (BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault (p => p.GetMethod == m);
			return property?.GetCustomAttribute<RegisterAttribute> (false);
		}

		static string JavaName (string jni) => jni.Replace ('/', '.').Replace ('$', '.');

		// Java types of a JNI signature's parameters and of its result.
		static (List<string> parameters, string result) JavaTypesOf (string signature)
		{
			var types = new List<string> ();
			int i = 1;
			string Next ()
			{
				int dims = 0;
				while (signature [i] == '[') {
					dims++;
					i++;
				}
				string t;
				if (signature [i] == 'L') {
					int end = signature.IndexOf (';', i);
					t = JavaName (signature.Substring (i + 1, end - i - 1));
					i = end + 1;
				} else {
					t = signature [i++] switch {
						'Z' => "boolean", 'B' => "byte", 'C' => "char", 'S' => "short", 'I' => "int",
						'J' => "long", 'F' => "float", 'D' => "double", _ => "void",
					};
				}
				return t + string.Concat (Enumerable.Repeat ("[]", dims));
			}
			while (signature [i] != ')')
				types.Add (Next ());
			i++;
			return (types, Next ());
		}

		static readonly Dictionary<string, string> boxes = new Dictionary<string, string> {
			["boolean"] = "Boolean", ["byte"] = "Byte", ["char"] = "Character", ["short"] = "Short",
			["int"] = "Integer", ["long"] = "Long", ["float"] = "Float", ["double"] = "Double",
		};

		static IntPtr Generate (Type type)
		{
			var bound = type.BaseType!;
			while (!IsBinding (bound))
				bound = bound.BaseType!;
			var interfaces = type.GetInterfaces ()
				.Where (i => i.GetCustomAttribute<RegisterAttribute> (false) != null && !i.IsAssignableFrom (bound))
				.ToList ();

			// Members: interface members the managed class implements, then binding members it overrides.
			var members = new List<(string name, string signature, Type owner, string connector)> ();
			foreach (var i in interfaces) {
				var map = type.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++) {
					var r = RegisterOf (map.InterfaceMethods [k]);
					if (r?.Signature != null && !string.IsNullOrEmpty (r.Connector) && !IsBinding (map.TargetMethods [k].DeclaringType!))
						members.Add ((r.Name, r.Signature, i, r.Connector));
				}
			}
			for (var c = type; !IsBinding (c); c = c.BaseType!) {
				foreach (var m in c.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					var b = m.GetBaseDefinition ();
					var r = b == m ? null : RegisterOf (b);
					if (r?.Signature != null && !string.IsNullOrEmpty (r.Connector))
						members.Add ((r.Name, r.Signature, b.DeclaringType!, r.Connector));
				}
			}

			string name = "peers_" + new string (type.FullName!.Select (ch => char.IsLetterOrDigit (ch) ? ch : '_').ToArray ());
			var src = new StringBuilder ();
			src.Append ("public class ").Append (name).Append (" extends ").Append (JavaName (bound.GetCustomAttribute<RegisterAttribute> (false)!.Name));
			if (interfaces.Count > 0)
				src.Append (" implements ").Append (string.Join (", ", interfaces.Select (i => JavaName (i.GetCustomAttribute<RegisterAttribute> (false)!.Name))));
			src.Append (" {\n");

			// Pass-through constructors: those the bound base class registers, or Object's ()V.
			var ctors = bound.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Select (ctor => ctor.GetCustomAttribute<RegisterAttribute> (false)?.Signature)
				.Where (s => s != null)
				.DefaultIfEmpty ("()V")
				.Distinct ();
			// The generated constructors only call super. Xamarin.Android's Java peers also create
			// the managed object when Java code constructs one, so a peer built from the Java side
			// gets no managed instance here.
			foreach (var ctor in ctors) {
				var (parameters, _) = JavaTypesOf (ctor!);
				src.Append ("  public ").Append (name).Append ('(')
					.Append (string.Join (", ", parameters.Select ((p, k) => p + " p" + k)))
					.Append (") { super(").Append (string.Join (", ", parameters.Select ((p, k) => "p" + k))).Append ("); }\n");
			}

			foreach (var m in members.GroupBy (m => m.name + m.signature).Select (g => g.First ())) {
				int id;
				lock (gate) {
					id = callbacks.Count;
					callbacks.Add (new Callback { Owner = m.owner, Connector = m.connector });
				}
				var (parameters, result) = JavaTypesOf (m.signature);
				string call = "mono.android.Bridge.invoke(this, " + id + ", new java.lang.Object[] {"
					+ string.Join (", ", parameters.Select ((p, k) => "p" + k)) + "})";
				src.Append ("  public ").Append (result).Append (' ').Append (m.name).Append ('(')
					.Append (string.Join (", ", parameters.Select ((p, k) => p + " p" + k))).Append (") { ")
					.Append (result == "void" ? call : "return (" + (boxes.TryGetValue (result, out var box) ? "java.lang." + box : result) + ") " + call)
					.Append ("; }\n");
			}
			src.Append ("}\n");

			_ = JNIEnv.Handle; // starts the JVM first, which sets PeerDirectory
			var file = Path.Combine (JNIEnv.PeerDirectory, name + ".java");
			File.WriteAllText (file, src.ToString ());
			Compile (file);
			return JNIEnv.FindClass (name);
		}

		// Runs the JDK's javac in this JVM (javax.tools) on one source file.
		static void Compile (string file)
		{
			var tools = JNIEnv.FindClass ("javax/tools/ToolProvider");
			var compiler = JNIEnv.CallStaticObject (tools, JNIEnv.GetStaticMethodID (tools, "getSystemJavaCompiler", "()Ljavax/tools/JavaCompiler;"), null);
			var arguments = JNIEnv.NewArray (new [] { "-nowarn", "-cp", JNIEnv.ClassPath, "-d", JNIEnv.PeerDirectory, file });
			var args = stackalloc JniArgumentValue [] { default, default, default, new JniArgumentValue (arguments) };
			var run = JNIEnv.GetMethodID (JNIEnv.FindClass ("javax/tools/Tool"), "run", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/io/OutputStream;[Ljava/lang/String;)I");
			int rc = JNIEnv.CallInt (compiler, IntPtr.Zero, run, args);
			JNIEnv.DeleteLocalRef (arguments);
			JNIEnv.DeleteLocalRef (compiler);
			if (rc != 0)
				throw new InvalidOperationException ("javac failed on the generated peer " + file);
		}

		public static void RegisterBridge ()
		{
			delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr> invoke = &Invoke;
			JNIEnv.RegisterNatives (JNIEnv.FindClass ("mono/android/Bridge"), "invoke", "(Ljava/lang/Object;I[Ljava/lang/Object;)Ljava/lang/Object;", (IntPtr) invoke);
		}

		// Finds the callback as Xamarin.Android does: "GetXHandler" on the type that declares the member,
		// or "GetXHandler:Type, Assembly".
		static Delegate Resolve (Callback c)
		{
			var parts = c.Connector.Split (new [] { ':' }, 2);
			var owner = parts.Length == 2 ? Type.GetType (parts [1], true)! : c.Owner;
			var handler = owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (owner.FullName, parts [0]);
			return (Delegate) handler.Invoke (null, null)!;
		}

		[UnmanagedCallersOnly]
		static IntPtr Invoke (IntPtr jnienv, IntPtr klass, IntPtr self, int id, IntPtr args)
		{
			try {
				Callback c;
				lock (gate)
					c = callbacks [id];
				var callback = c.Resolved ??= Resolve (c);
				var invoke = callback.GetType ().GetMethod ("Invoke")!;
				var parameters = invoke.GetParameters ();
				var values = new object? [parameters.Length];
				values [0] = jnienv;
				values [1] = self;
				for (int i = 2; i < values.Length; i++) {
					var element = JNIEnv.GetObjectArrayElement (args, i - 2);
					var t = parameters [i].ParameterType;
					values [i] = t == typeof (IntPtr) ? element : JavaConvert.FromJniHandle (element, JniHandleOwnership.TransferLocalRef, t);
				}
				var result = callback.DynamicInvoke (values);
				return result is IntPtr local ? local : JavaConvert.ToLocalJniHandle (result);
			} catch (Exception e) {
				if (e is TargetInvocationException { InnerException: { } inner })
					e = inner;
				// Every managed exception, a Java.Lang.Throwable included, reaches Java as a new
				// java.lang.RuntimeException carrying only its type name and message.
				// Xamarin.Android instead raises the Java throwable itself, or one that wraps the
				// managed exception.
				JNIEnv.ThrowNew ("java/lang/RuntimeException", e.GetType ().FullName + ": " + e.Message);
				return IntPtr.Zero;
			}
		}
	}
}
