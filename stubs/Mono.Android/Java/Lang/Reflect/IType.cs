// Stand-in binding for java.lang.reflect.Type (Xamarin.Android's Java.Lang.Reflect.IType), over the JDK interface.
using Android.Runtime;

namespace Java.Lang.Reflect {

	[global::Android.Runtime.Register ("java/lang/reflect/Type", DoNotGenerateAcw=true)]
	public interface IType : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
