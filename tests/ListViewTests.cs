/*
 * Lays a six-item list out at 480x800 and drives its index bar with touches and draws, checking
 * where a letter touch scrolls to and that search mode turns the bar off.
 */
using Android.Views;
using Com.Widget.Dorvelix.Contact;
using Xunit;

public class ListViewTests
{
	// 480x800 at density 1: the bar spans x 450-470 and y 10-790, 27 letters of 780/27 px each.
	const float BarX = 460;
	/// <summary>
	/// The centre of a section's band: section 4 gives 10 + 4.5 * 780 / 27 = 140, section 26 about
	/// 775.6.
	/// </summary>
	static float LetterY (int section) => 10 + (section + 0.5f) * 780 / 27;

	static ContactListView List ()
	{
		var list = new ContactListView (Host.Context, null);
		list.Adapter = new ContactListAdapter (Host.Context, Host.RowLayout, Host.Countries ("Alpha", "Bravo", "Charlie", "Delta", "Echo", "Zulu"));
		list.Layout (0, 0, 480, 800);
		return list;
	}

	[Fact]
	public void ANewListHasItsIndexBar ()
	{
		var list = List ();
		Assert.True (list.FastScrollEnabled);
		var bar = list.Scroller;
		Assert.NotNull (bar);
		list.CreateScroller ();
		// CreateScroller replaces the bar with a new Java object rather than reusing the old one.
		Assert.NotEqual (bar.Handle, list.Scroller.Handle);
		Assert.Contains ("Q", Host.Draw (list));
	}

	[Fact]
	public void TouchingALetterScrollsTheListToItsSection ()
	{
		var list = List ();
		Assert.True (Host.Touch (list, MotionEventActions.Down, BarX, LetterY (4)));
		// Section 4 is D, as the preview shows, and Delta is item 3; likewise section 26 is Z, so
		// Zulu, item 5, is selected on the move.
		Assert.Equal (3, list.FirstVisiblePosition);
		Assert.Contains ("D", Host.Draw (list));  // the touched letter's preview
		Assert.True (Host.Touch (list, MotionEventActions.Move, BarX, LetterY (26)));
		Assert.Equal (5, list.SelectedItemPosition);
		Assert.True (Host.Touch (list, MotionEventActions.Up, BarX, LetterY (26)));
	}

	[Fact]
	public void ATouchOutsideTheBarMovesNothing ()
	{
		var list = List ();
		Assert.False (Host.Touch (list, MotionEventActions.Down, 100, LetterY (4)));
		Assert.Equal (0, list.FirstVisiblePosition);
		Assert.Equal (-1, list.SelectedItemPosition);
	}

	[Fact]
	public void InSearchModeTheBarNeitherDrawsNorTakesTouches ()
	{
		var list = List ();
		list.InSearchMode = true;
		Assert.DoesNotContain ("Q", Host.Draw (list));
		Assert.Contains ("Alpha name", Host.Draw (list));
		Assert.False (Host.Touch (list, MotionEventActions.Down, BarX, LetterY (4)));
		Assert.Equal (0, list.FirstVisiblePosition);
	}
}
