/*
 * Drives the example without a device. Launch creates a MainActivity, sets its locale, has
 * Instrumentation run OnCreate and then lays each list out at 480 by 400. The script launches once
 * in Chinese and once in English. On the English activity it draws the lists, touches the country
 * index bar, clicks rows and turns on search mode, then prints CountryUtils' maps once they are
 * filled.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Widget.Dorvelix.Contact;

// The host: starts the activity as Android would (through Java, so OnCreate is reached by its
// connector), gives the lists a size, draws them, touches their index bars and clicks rows.
const int Width = 480, Height = 400;

void Show (string title, ListView list)
{
	var canvas = new Canvas ();
	list.Draw (canvas);
	Console.WriteLine ($"--- {title} (first row {list.FirstVisiblePosition}) ---");
	Console.WriteLine (canvas.Screen);
}

// The bar at density 1 spans the list's height less 10 px at each end, one slot per section.
void TouchLetter (ListView list, Java.Lang.Object [] sections, string letter)
{
	// FindIndex gives -1 for a letter that is not in sections, which puts y above the bar. With 26
	// sections and S at index 18, y = 10 + 18.5 * 380 / 26, about 280.4.
	int s = Array.FindIndex (sections, x => x.ToString () == letter);
	float y = 10 + (s + 0.5f) * (Height - 20) / sections.Length;
	list.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, Width - 20, y, MetaState.None));
	list.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, Width - 20, y, MetaState.None));
	Console.WriteLine ($"Touched {letter} on the index bar: the list moved to row {list.FirstVisiblePosition}");
}

MainActivity Launch (string language)
{
	var activity = new MainActivity ();
	activity.Resources.Configuration.Locale = new Java.Util.Locale (language);
	new Instrumentation ().CallActivityOnCreate (activity, new Bundle ());
	Console.WriteLine ($"== Activity started in \"{CountryUtils.GetLang (activity)}\": IsZh {CountryUtils.IsZh (activity)}, IsChinese {CountryUtils.IsChinese}");
	// Layout has to follow OnCreate, because that is where the three lists are made.
	foreach (var list in new ListView [] { activity.Countries, activity.Contacts, activity.Fruits })
		list.Layout (0, 0, Width, Height);
	return activity;
}

var zh = Launch ("zh");
Show ("Country list in Chinese", zh.Countries);

var en = Launch ("en");
var countries = en.Countries;
var adapter = (CountryAdpater) countries.Adapter;
Show ("Country list in English", countries);
TouchLetter (countries, adapter.Indexer.GetSections (), "S");
Show ("Country list after the touch", countries);

int row = countries.FirstVisiblePosition + 1;
Console.WriteLine ($"Clicking row {row}:");
// Position and id are both the row after the first visible one, and no view is passed.
countries.PerformItemClick (null, row, row);

// Search mode is set on both the adapter and the list before the redraw.
adapter.InSearchMode = true;
countries.InSearchMode = true;
Show ("Country list in search mode", countries);

Show ("C# contact items", en.Contacts);

var fruits = en.Fruits;
Show ("Sort select list", fruits);
Console.WriteLine ("Clicking row 4:");
fruits.PerformItemClick (null, 4, 4);

// Fills the static maps that the loop below reads.
CountryUtils.PutCountryDataToMap (CountryUtils.DefaultCountryData);
Console.WriteLine ($"== CountryUtils maps (IsPutInMap {CountryUtils.IsPutInMap}): {CountryUtils.MIdWithNumHashMap.Count} countries");
foreach (var abbr in new [] { "CN", "GB", "US" })
	Console.WriteLine ($"  {abbr}: {CountryUtils.MIdWithEngHashMap [abbr]}, {CountryUtils.MIdWithChiHashMap [abbr]}, {CountryUtils.MIdWithPinHashMap [abbr]}, +{CountryUtils.MIdWithNumHashMap [abbr]}");
