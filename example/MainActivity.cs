/*
 * Builds three list views in OnCreate, each with an adapter over a fixed list and one row layout
 * looked up by name, and then sets the sort select singleton's title and callback. Program reads
 * the three properties only after it has driven OnCreate, so they stay null until then. The
 * activity itself implements the country code callback, and nested classes supply the contact
 * items, the fruit items and the sort select callback.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Com.Widget.Dorvelix.Contact;
using Com.Widget.Dorvelix.Sortselect;

// What a user of the library writes: an activity with a country list, a contact list and a sort
// select list, and the callbacks that report a choice.
public class MainActivity : Activity, IOnCountryCodeCallback
{
	public CountryListView Countries { get; private set; }
	public ContactListView Contacts { get; private set; }
	public SortSelectListView Fruits { get; private set; }

	protected override void OnCreate (Bundle savedInstanceState)
	{
		base.OnCreate (savedInstanceState);
		// GetIdentifier gives 0 when the package has no such layout, and this one id serves all
		// three adapters.
		int row = Resources.GetIdentifier ("dorvelix_list_item", "layout", "com.widget.dorvelix");

		// Runs after Program has set the activity's locale and before the country adapter is made.
		CountryUtils.SetIfChinese (this);
		Countries = new CountryListView (this, null);
		Countries.Adapter = new CountryAdpater (this, row, CountryUtils.SampleContactList);

		Contacts = new ContactListView (this, null);
		Contacts.Adapter = new ContactListAdapter (this, row, new List<IContactItemInterface> {
			new Contact ("Alice", "555-0100"), new Contact ("Amir", "555-0101"), new Contact ("Bruno", "555-0102"),
			new Contact ("Chen", "555-0103"), new Contact ("Zoe", "555-0104"),
		});

		Fruits = new SortSelectListView (this, null);
		// Durian and Elderberry carry the key "?", which is not among the sections A, B and C
		// passed last.
		Fruits.Adapter = new SortSelectAdpater (this, row, new List<ISortSelectItemInterface?> {
			new Fruit ("A", "Apple"), new Fruit ("A", "Apricot"), new Fruit ("B", "Banana"),
			new Fruit ("C", "Cherry"), new Fruit ("?", "Durian"), new Fruit ("?", "Elderberry"),
		}, new [] { "A", "B", "C" });
		var selection = SortSelectionUtils.Instance;
		selection.SortSelectTitle = "Fruit";
		selection.OnSortSelectCallback = new FruitChosen ();
	}

	public void OnSelectCountryCallback (string p0, string p1) =>
		Console.WriteLine ($"  OnSelectCountryCallback: {p0}, +{p1}");

	class Contact : Java.Lang.Object, IContactItemInterface
	{
		public Contact (string name, string number)
		{
			ItemForIndex = name;
			Number = number;
		}

		public string ItemForIndex { get; }
		public string Key => ItemForIndex;
		public string Number { get; }
	}

	class Fruit : Java.Lang.Object, ISortSelectItemInterface
	{
		public Fruit (string key, string name)
		{
			Key = key;
			ItemForIndex = name;
		}

		public string ItemForIndex { get; }
		public string Key { get; }
	}

	class FruitChosen : Java.Lang.Object, IOnSortSelectCallback
	{
		/// <summary>
		/// Reads the title from the singleton when it is called, so it prints whatever was last set
		/// there.
		/// </summary>
		public void OnSortSelectCallback (string p0) =>
			Console.WriteLine ($"  OnSortSelectCallback ({SortSelectionUtils.Instance.SortSelectTitle}): {p0}");
	}
}
