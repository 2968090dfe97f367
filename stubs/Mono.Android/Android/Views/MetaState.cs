// Stand-in binding for android.view.KeyEvent META_* flags (Xamarin.Android's Android.Views.MetaState), over stubs/android.
namespace Android.Views {

	[System.Flags]
	public enum MetaState {
		None = 0,
	}
}
