// Stand-in binding for android.widget.ListAdapter (Xamarin.Android's Android.Widget.IListAdapter), over stubs/android.
using Android.Runtime;

namespace Android.Widget {

	[global::Android.Runtime.Register ("android/widget/ListAdapter", DoNotGenerateAcw=true)]
	public interface IListAdapter : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
