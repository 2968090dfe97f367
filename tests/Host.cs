using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Com.Widget.Dorvelix.Contact;

// What the tests share: a context, the library's row layout, contact items, and touches and drawing
// as a host would deliver them.
static class Host
{
	public static readonly Activity Context = new Activity ();

	public static int RowLayout => Context.Resources.GetIdentifier ("dorvelix_list_item", "layout", "com.widget.dorvelix");

	public static int Id (string name) => Context.Resources.GetIdentifier (name, "id", "com.widget.dorvelix");

	public static IList<IContactItemInterface> Countries (params string [] keys)
	{
		var items = new List<IContactItemInterface> ();
		foreach (var k in keys)
			items.Add (new CountryViewBean (k, k + " name", "+" + k.Length, k));
		return items;
	}

	public static bool Touch (View view, MotionEventActions action, float x, float y) =>
		view.DispatchTouchEvent (MotionEvent.Obtain (0, 0, action, x, y, MetaState.None));

	public static string [] Draw (View view)
	{
		var canvas = new Canvas ();
		view.Draw (canvas);
		return canvas.DrawnTexts;
	}
}
