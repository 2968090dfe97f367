/*
 * Checks which contact-adapter rows show a section header, and how search mode or a replacement
 * indexer changes that; each test builds its own adapter, so no setting carries over.
 */
using Android.Views;
using Android.Widget;
using Com.Widget.Dorvelix.Contact;
using Xunit;

public class AdapterTests
{
	static ContactListAdapter Adapter () => new ContactListAdapter (Host.Context, Host.RowLayout, Host.Countries ("Alpha", "apple", "Cyan"));

	// A row as shown: its header (null when hidden), text and number.
	static (string?, string?, string?) Row (ContactListAdapter adapter, int position)
	{
		var row = adapter.GetView (position, null, null)!;
		var header = adapter.GetSectionTextView (row);
		return (header.Visibility == ViewStates.Visible ? header.Text : null,
			row.FindViewById<TextView> (Host.Id ("item_text"))!.Text,
			row.FindViewById<TextView> (Host.Id ("item_number"))!.Text);
	}

	[Fact]
	public void RowsShowTheirSectionOnTheFirstRowOnly ()
	{
		var adapter = Adapter ();
		Assert.Equal (3, adapter.Count);
		// Each item shows its key plus " name" and "+" followed by the key's length ("Alpha" gives
		// "+5"); "apple" shares Alpha's section despite its case, so it gets no header.
		Assert.Equal (("A", "Alpha name", "+5"), Row (adapter, 0));
		Assert.Equal ((null, "apple name", "+5"), Row (adapter, 1));
		Assert.Equal (("C", "Cyan name", "+4"), Row (adapter, 2));
	}

	[Fact]
	public void SearchModeHidesEveryHeader ()
	{
		var adapter = Adapter ();
		adapter.InSearchMode = true;
		Assert.True (adapter.InSearchMode);
		Assert.Equal ((null, "Alpha name", "+5"), Row (adapter, 0));
		Assert.Equal ((null, "Cyan name", "+4"), Row (adapter, 2));
	}

	[Fact]
	public void AnotherIndexerDecidesWhichRowsGetHeaders ()
	{
		var adapter = Adapter ();
		var indexer = new ContactsSectionIndexer (Host.Countries ("Alpha", "Bravo", "Bingo"));
		adapter.Indexer = indexer;
		Assert.Same (indexer, adapter.Indexer);
		// Header visibility now follows the new indexer's positions (Bravo at 1 opens B, Bingo at
		// 2 does not), but the letter still comes from the row's own key, apple, hence "A".
		Assert.Equal ("A", Row (adapter, 1).Item1);
		Assert.Null (Row (adapter, 2).Item1);
	}
}
