// Stand-in binding for android.widget.SectionIndexer (Xamarin.Android's Android.Widget.ISectionIndexer), over stubs/android.
using Android.Runtime;

namespace Android.Widget {

	[global::Android.Runtime.Register ("android/widget/SectionIndexer", DoNotGenerateAcw=true)]
	public interface ISectionIndexer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Unlike Xamarin.Android, which names each member's callback handler, these connectors are
		/// empty.
		/// </summary>
		[Register ("getPositionForSection", "(I)I", "")]
		int GetPositionForSection (int sectionIndex);

		[Register ("getSectionForPosition", "(I)I", "")]
		int GetSectionForPosition (int position);

		[Register ("getSections", "()[Ljava/lang/Object;", "")]
		global::Java.Lang.Object[]? GetSections ();
	}
}
