using System.Collections.Generic;
using Com.Widget.Dorvelix.Contact;
using Xunit;

public class SectionIndexerTests
{
	static IList<IContactItemInterface> Items (params string [] keys)
	{
		var items = new List<IContactItemInterface> ();
		foreach (var k in keys)
			items.Add (new CountryViewBean (k, k + " name", "1", k));
		return items;
	}

	[Fact]
	public void IndexesSectionsOfASortedList ()
	{
		// Rows: 0 "1st" (#), 1-2 A, 3 C (B is empty), 4 Z.
		var indexer = new ContactsSectionIndexer (Items ("1st", "Alpha", "apple", "Cyan", "Zulu"));
		var sections = indexer.GetSections ();
		Assert.Equal (27, sections.Length);
		Assert.Equal ("#", sections [0].ToString ());
		Assert.Equal ("Z", sections [26].ToString ());
		Assert.Equal (0, indexer.GetPositionForSection (0));
		Assert.Equal (1, indexer.GetPositionForSection (1));
		Assert.Equal (3, indexer.GetPositionForSection (2));
		Assert.Equal (4, indexer.GetPositionForSection (27));
	}
}
