// Stand-in binding for android.util.AttributeSet (Xamarin.Android's Android.Util.IAttributeSet), over stubs/android.
using Android.Runtime;

namespace Android.Util {

	[global::Android.Runtime.Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	public interface IAttributeSet : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
