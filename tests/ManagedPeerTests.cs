/*
 * Passes C# subclasses of Java.Lang.Object into the indexer and adapter, checking that their keys
 * and texts are read back through the managed peers and that a managed exception surfaces as a
 * Java Throwable.
 */
using System;
using System.Collections.Generic;
using Com.Widget.Dorvelix.Contact;
using Xunit;

public class ManagedPeerTests
{
	class Contact : Java.Lang.Object, IContactItemInterface
	{
		public Contact (string name, string number)
		{
			ItemForIndex = name;
			Number = number;
		}

		public string ItemForIndex { get; }
		/// <summary>
		/// The key "broken" throws, and the test expects the indexer's constructor to fail when it
		/// reaches this item.
		/// </summary>
		public string Key => ItemForIndex == "broken" ? throw new InvalidOperationException ("no key") : ItemForIndex;
		public string Number { get; }
	}

	static IList<IContactItemInterface> Contacts (params string [] names)
	{
		var items = new List<IContactItemInterface> ();
		foreach (var n in names)
			items.Add (new Contact (n, n.Length.ToString ()));
		return items;
	}

	[Fact]
	public void JavaIndexesAndShowsManagedItems ()
	{
		var items = Contacts ("Ann", "Bob", "bea");
		var indexer = new ContactsSectionIndexer (items);
		// Sections are expected to be 1 for "Ann" and 2 for both "Bob" and "bea", so case is
		// ignored and position 2 does not open its section.
		Assert.Equal (new [] { 1, 2, 2 }, new [] { indexer.GetSectionForPosition (0), indexer.GetSectionForPosition (1), indexer.GetSectionForPosition (2) });
		Assert.False (indexer.IsFirstItemInSection (2));

		var adapter = new ContactListAdapter (Host.Context, Host.RowLayout, items);
		Assert.Same (items [1], adapter.GetItem (1));
		var row = adapter.GetView (1, null, null)!;
		Assert.Equal ("B", adapter.GetSectionTextView (row).Text);
		Assert.Equal ("Bob", row.FindViewById<Android.Widget.TextView> (Host.Id ("item_text"))!.Text);
		Assert.Equal ("3", row.FindViewById<Android.Widget.TextView> (Host.Id ("item_number"))!.Text);
	}

	[Fact]
	public void AManagedExceptionReachesJavaAsAnException ()
	{
		var e = Assert.Throws<Java.Lang.Throwable> (() => new ContactsSectionIndexer (Contacts ("Ann", "broken")));
		// The Throwable's message is the Java exception's toString, so the managed exception's
		// type name and message appear inside it.
		Assert.Contains ("InvalidOperationException: no key", e.Message);
	}
}
