/*
 * Tests check how ContactsSectionIndexer maps a sorted list of names onto 27 sections, "#"
 * followed by A to Z, and maps rows back to sections. Each test builds a fresh indexer, so no
 * state carries over, and InitPositions is shown rebuilding the mapping for a new list.
 */
using System.Linq;
using Com.Widget.Dorvelix.Contact;
using Xunit;

public class SectionIndexerTests
{
	// Rows: 0 "1st" (#), 1-2 A, 3 C (B is empty), 4-5 Z.
	static ContactsSectionIndexer Indexer () => new ContactsSectionIndexer (Host.Countries ("1st", "Alpha", "apple", "Cyan", "Zulu", "zoo"));

	[Fact]
	public void MapsSectionsAndRows ()
	{
		var indexer = Indexer ();
		var sections = indexer.GetSections ();
		Assert.Equal (27, sections.Length);
		Assert.Equal ("#", sections [0].ToString ());
		Assert.Equal ("A", sections [1].ToString ());
		Assert.Equal ("Z", sections [26].ToString ());

		Assert.Equal (0, indexer.GetPositionForSection (0));
		Assert.Equal (1, indexer.GetPositionForSection (1));
		Assert.Equal (3, indexer.GetPositionForSection (2));   // B is empty: C's first row
		Assert.Equal (4, indexer.GetPositionForSection (26));
		Assert.Equal (5, indexer.GetPositionForSection (27));  // past the end: the last row

		// Rows map back to their section index, so row 2 stays in A (1) and rows 4 and 5 fall in Z
		// (26).
		Assert.Equal (new [] { 0, 1, 1, 3, 26, 26 }, new [] { 0, 1, 2, 3, 4, 5 }.Select (indexer.GetSectionForPosition));
		Assert.Equal (new [] { true, true, false, true, true, false }, new [] { 0, 1, 2, 3, 4, 5 }.Select (indexer.IsFirstItemInSection));
	}

	[Fact]
	public void TitlesKeysByTheirFirstLetter ()
	{
		var indexer = Indexer ();
		Assert.Equal ("M", indexer.GetSectionTitle ("mexico"));
		Assert.Equal ("#", indexer.GetSectionTitle ("42"));
		// A first letter outside plain A to Z, even an accented one, is titled "#".
		Assert.Equal ("#", indexer.GetSectionTitle ("Ärmel"));
		// Case is ignored, so "Mexico" and "mexico" both land on M, section 13, counting A as 1.
		Assert.Equal (13, indexer.GetSectionIndex ("Mexico"));
		Assert.Equal (0, indexer.GetSectionIndex ("9"));
	}

	[Fact]
	public void InitPositionsFollowsAChangedList ()
	{
		var indexer = Indexer ();
		indexer.InitPositions (Host.Countries ("Bee", "Cat"));
		// After rebuilding with only "Bee" and "Cat", the empty A section points at row 0, B's
		// first row.
		Assert.Equal (0, indexer.GetPositionForSection (1));
		Assert.Equal (2, indexer.GetSectionForPosition (0));
		Assert.Equal (1, indexer.GetPositionForSection (26));
	}

	[Fact]
	public void ARejectedCallReachesCSharpAsAThrowable ()
	{
		// Row 6 is one past the last of six rows; the failure arrives as a Java.Lang.Throwable
		// naming IndexOutOfBounds.
		var e = Assert.Throws<Java.Lang.Throwable> (() => Indexer ().GetSectionForPosition (6));
		Assert.Contains ("IndexOutOfBounds", e.Message);
	}
}
