// Stand-in for Xamarin.Android's value conversion between managed values and Java objects: strings
// cross as java.lang.String, numbers and booleans as their boxes, bound objects as themselves.
using System;
using Java.Interop;

namespace Android.Runtime
{
	static unsafe class JavaConvert
	{
		static IntPtr Box (string klass, string signature, JniArgumentValue value)
		{
			var c = JNIEnv.FindClass (klass);
			return JNIEnv.CallStaticObject (c, JNIEnv.GetStaticMethodID (c, "valueOf", signature), &value);
		}

		/// <summary>A new local reference for the value, or zero for null.</summary>
		public static IntPtr ToLocalJniHandle (object? value) => value switch {
			null => IntPtr.Zero,
			string s => JNIEnv.NewString (s),
			IJavaObject o => JNIEnv.NewLocalRef (o.Handle),
			bool b => Box ("java/lang/Boolean", "(Z)Ljava/lang/Boolean;", new JniArgumentValue (b)),
			int i => Box ("java/lang/Integer", "(I)Ljava/lang/Integer;", new JniArgumentValue (i)),
			long l => Box ("java/lang/Long", "(J)Ljava/lang/Long;", new JniArgumentValue (l)),
			float f => Box ("java/lang/Float", "(F)Ljava/lang/Float;", new JniArgumentValue (f)),
			double d => Box ("java/lang/Double", "(D)Ljava/lang/Double;", new JniArgumentValue (d)),
			_ => JNIEnv.NewString (value.ToString ()),
		};

		static bool Is (IntPtr handle, string klass) => JNIEnv.IsInstanceOf (handle, JNIEnv.FindClass (klass));

		static T Unbox<T> (IntPtr handle, string klass, string name, string signature, Func<IntPtr, IntPtr, T> call)
		{
			var c = JNIEnv.FindClass (klass);
			return call (handle, JNIEnv.GetMethodID (c, name, signature));
		}

		/// <summary>The managed value of a Java object as the given type (object: strings and boxes as managed values, else a peer).</summary>
		public static object? FromJniHandle (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return ManagedPeers.GetObject (handle, transfer, type);
			object? result;
			// For a char or short, ToLocalJniHandle sends the string of its ToString, whereas
			// Xamarin.Android boxes it as java.lang.Character or java.lang.Short. Such boxes, and
			// any Java object not matched below, come back here as a Java.Lang.Object peer when
			// the requested type is object.
			if (type == typeof (string) || (type == typeof (object) && Is (handle, "java/lang/String")))
				result = JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer);
			else if (type == typeof (int) || (type == typeof (object) && Is (handle, "java/lang/Integer")))
				result = Unbox (handle, "java/lang/Integer", "intValue", "()I", (h, m) => JNIEnv.CallInt (h, IntPtr.Zero, m, null));
			else if (type == typeof (bool) || (type == typeof (object) && Is (handle, "java/lang/Boolean")))
				result = Unbox (handle, "java/lang/Boolean", "booleanValue", "()Z", (h, m) => JNIEnv.CallBoolean (h, IntPtr.Zero, m, null));
			else if (type == typeof (long) || (type == typeof (object) && Is (handle, "java/lang/Long")))
				result = Unbox (handle, "java/lang/Long", "longValue", "()J", JNIEnv.CallLongMethod);
			else if (type == typeof (float) || (type == typeof (object) && Is (handle, "java/lang/Float")))
				result = Unbox (handle, "java/lang/Float", "doubleValue", "()D", (h, m) => (float) JNIEnv.CallDoubleMethod (h, m));
			else if (type == typeof (double) || (type == typeof (object) && Is (handle, "java/lang/Double")))
				result = Unbox (handle, "java/lang/Double", "doubleValue", "()D", JNIEnv.CallDoubleMethod);
			else
				return ManagedPeers.GetObject (handle, transfer, typeof (Java.Lang.Object));
			JNIEnv.Release (handle, transfer);
			return result;
		}
	}
}
