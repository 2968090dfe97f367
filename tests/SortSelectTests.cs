/*
 * Tests cover the sort-select widget: SortSelectSectionIndexer groups items by Key into the given
 * sections plus a trailing Other section, SortSelectAdpater shows a header on each section's first
 * row, and SortSelectListView scrolls through its Scroller and forwards row clicks.
 * SortSelectionUtils.Instance and SortSelectSectionIndexer.Other are shared, so tests that change
 * them restore them afterwards to keep later tests independent.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Com.Widget.Dorvelix.Sortselect;
using Xunit;

public class SortSelectTests
{
	/// <summary>
	/// Key chooses the section, and ItemForIndex is the text handed to the selection callback on a
	/// click.
	/// </summary>
	class Item : Java.Lang.Object, ISortSelectItemInterface
	{
		public Item (string key, string text)
		{
			Key = key;
			ItemForIndex = text;
		}

		public string ItemForIndex { get; }
		public string Key { get; }
	}

	/// <summary>
	/// Records every string passed to the callback so a test can check what a click delivered.
	/// </summary>
	class Selection : Java.Lang.Object, IOnSortSelectCallback
	{
		public readonly List<string> Items = new List<string> ();

		public void OnSortSelectCallback (string p0) => Items.Add (p0);
	}

	static readonly string [] Keys = { "A", "B", "C" };

	// Rows: 0-1 A, 2 B, 3 X (no such key: OTHER); C is empty.
	static List<ISortSelectItemInterface?> Items () =>
		new List<ISortSelectItemInterface?> { new Item ("A", "apple"), new Item ("A", "avocado"), new Item ("B", "banana"), new Item ("X", "xigua") };

	[Fact]
	public void ItemsOfUnknownKeysGoToOther ()
	{
		var items = Items ();
		var indexer = new SortSelectSectionIndexer (items!, Keys);
		Assert.Equal (new [] { "A", "B", "C", "#" }, indexer.GetSections ().Select (s => s.ToString ()));
		// Key "X" is not among Keys, so it goes to index 3, one past "C", which is the Other
		// section.
		Assert.Equal (3, indexer.GetSectionIndex (items [3]!));
		Assert.Equal ("#", indexer.GetSectionTitle (items [3]!));
		Assert.Equal ("B", indexer.GetSectionTitle (items [2]!));
		Assert.Equal (3, indexer.GetPositionForSection (2));  // C is empty: OTHER's first row
		Assert.Equal (new [] { 0, 0, 1, 3 }, Enumerable.Range (0, 4).Select (indexer.GetSectionForPosition));
		Assert.Equal (new [] { true, false, true, true }, Enumerable.Range (0, 4).Select (indexer.IsFirstItemInSection));

		// Replacing the sections reorders them, so row 0, keyed A, now falls in section 1.
		indexer.SetSections (new [] { "B", "A" });
		Assert.Equal (new [] { "B", "A" }, indexer.GetSections ().Select (s => s.ToString ()));
		Assert.Equal (1, indexer.GetSectionForPosition (0));
	}

	[Fact]
	public void OtherIsASharedStaticField ()
	{
		Assert.Equal ("#", SortSelectSectionIndexer.Other);
		// Other is static, so every indexer built afterwards uses it; the finally block restores
		// "#" for other tests.
		SortSelectSectionIndexer.Other = "*";
		try {
			var indexer = new SortSelectSectionIndexer (Items ()!, Keys);
			Assert.Equal ("*", indexer.GetSections ().Last ().ToString ());
		} finally {
			SortSelectSectionIndexer.Other = "#";
		}
	}

	[Fact]
	public void TheListShowsHeadersAndItsBarScrollsToAKey ()
	{
		var adapter = new SortSelectAdpater (Host.Context, Host.RowLayout, Items (), Keys);
		// Each row is built with no recycled view and no parent; a hidden header becomes null, so
		// only the first row of each section yields text.
		var headers = Enumerable.Range (0, 4).Select (p => adapter.GetSectionTextView (adapter.GetView (p, null, null)!)!)
			.Select (h => h.Visibility == ViewStates.Visible ? h.Text : null);
		Assert.Equal (new [] { "A", null, "B", "#" }, headers);

		var list = new SortSelectListView (Host.Context, null);
		list.Adapter = adapter;
		// Giving the list a 480 by 800 size lets it create its Scroller.
		list.Layout (0, 0, 480, 800);
		Assert.NotNull (list.Scroller);
		// The touch lands at 10 + 1.5 × 780 / 4 = 302.5, halfway down the second of four equal
		// bands, which is key B, so the list jumps to row 2, B's first row.
		Assert.True (Host.Touch (list, MotionEventActions.Down, 460, 10 + 1.5f * 780 / 4));
		Assert.Equal (2, list.FirstVisiblePosition);
		Assert.Contains ("#", Host.Draw (list));
	}

	[Fact]
	public void SortSelectionUtilsIsOneSharedObject ()
	{
		var utils = SortSelectionUtils.Instance!;
		// The map starts empty; the test clears it at the end so that stays true for later runs.
		Assert.Empty (utils.MSortSelectList!);
		utils.SortSelectTitle = "Fruit";
		// The map holds mixed values, here a string, a long and a double, and the second Instance
		// reads them back unchanged.
		utils.MSortSelectList!["a"] = "apple";
		utils.MSortSelectList ["n"] = 3L;
		utils.MSortSelectList ["x"] = 2.5;
		var again = SortSelectionUtils.Instance!;
		Assert.Equal ("Fruit", again.SortSelectTitle);
		Assert.Equal ("apple", again.MSortSelectList! ["a"]);
		Assert.Equal<object?> (3L, again.MSortSelectList ["n"]);
		Assert.Equal<object?> (2.5, again.MSortSelectList ["x"]);
		again.MSortSelectList!.Clear ();
	}

	[Fact]
	public void ARowClickReachesTheSelectionCallback ()
	{
		var list = new SortSelectListView (Host.Context, null);
		list.Adapter = new SortSelectAdpater (Host.Context, Host.RowLayout, Items (), Keys);
		// With no callback set the click still reports true but records nothing.
		Assert.True (list.PerformItemClick (null, 2, 2));  // none set: nothing happens

		var selection = new Selection ();
		SortSelectionUtils.Instance!.OnSortSelectCallback = selection;
		try {
			Assert.Same (selection, SortSelectionUtils.Instance.OnSortSelectCallback);
			// Clicking row 2 delivers that item's ItemForIndex, "banana".
			list.PerformItemClick (null, 2, 2);
			Assert.Equal (new [] { "banana" }, selection.Items);
		} finally {
			// Clearing the callback keeps the shared instance from holding this test's Selection.
			SortSelectionUtils.Instance.OnSortSelectCallback = null;
		}
	}
}
