// Stand-in binding for android.view.View visibility constants (Xamarin.Android's Android.Views.ViewStates), over stubs/android.
namespace Android.Views {

	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}
}
