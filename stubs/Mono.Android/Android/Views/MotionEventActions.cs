// Stand-in binding for android.view.MotionEvent ACTION_* constants (Xamarin.Android's Android.Views.MotionEventActions), over stubs/android.
namespace Android.Views {

	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}
}
