/*
 * Checks the built-in country table and its maps, reading the language from a context's locale,
 * the sample list built in that language, and a row click reaching the activity's callback. Tests
 * that read the static IsChinese flag set it first, since another test may have left it changed.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Widget.Dorvelix.Contact;
using Xunit;

public class CountryTests
{
	/// <summary>
	/// Records each (name, code) pair the list hands to its callback, so the click test can check
	/// exactly what arrived.
	/// </summary>
	class CountryActivity : Activity, IOnCountryCodeCallback
	{
		public readonly List<(string, string)> Selected = new List<(string, string)> ();

		public void OnSelectCountryCallback (string p0, string p1) => Selected.Add ((p0, p1));
	}

	static Activity InLanguage (Activity context, string language)
	{
		// Sets the language that GetLang, IsZh and SetIfChinese then read from this context.
		context.Resources.Configuration.Locale = new Java.Util.Locale (language);
		return context;
	}

	[Fact]
	public void DefaultDataHoldsEveryCountryWithItsFields ()
	{
		var data = CountryUtils.DefaultCountryData;
		Assert.True (data.Count > 200);
		Assert.All (data, c => Assert.All (new [] { c.Abbr, c.Chinese, c.Code, c.English, c.Spell }, Assert.NotEmpty));
		var cn = data.Single (c => c.Abbr == "CN");
		Assert.Equal (("86", "China", "中国", "zhongguo"), (cn.Code, cn.English, cn.Chinese, cn.Spell));
		Assert.Equal ("1", data.Single (c => c.Abbr == "US").Code);
		Assert.Equal ("44", data.Single (c => c.Abbr == "GB").Code);
	}

	[Fact]
	public void PutCountryDataToMapFillsTheFourMaps ()
	{
		// Map keys are the two-letter abbreviations; IsPutInMap records that the maps were filled.
		CountryUtils.PutCountryDataToMap (CountryUtils.DefaultCountryData);
		Assert.True (CountryUtils.IsPutInMap);
		Assert.Equal ("中国", CountryUtils.MIdWithChiHashMap ["CN"]);
		Assert.Equal ("United Kingdom", CountryUtils.MIdWithEngHashMap ["GB"]);
		Assert.Equal ("1", CountryUtils.MIdWithNumHashMap ["US"]);
		Assert.Equal ("zhongguo", CountryUtils.MIdWithPinHashMap ["CN"]);
	}

	[Fact]
	public void LanguageFollowsTheContextsLocale ()
	{
		var zh = InLanguage (new Activity (), "zh");
		Assert.Equal ("zh", CountryUtils.GetLang (zh));
		Assert.True (CountryUtils.IsZh (zh));
		// SetIfChinese keeps its answer in the static IsChinese flag, which SampleContactList then
		// reads.
		CountryUtils.SetIfChinese (zh);
		Assert.True (CountryUtils.IsChinese);

		var en = InLanguage (new Activity (), "en");
		Assert.Equal ("en", CountryUtils.GetLang (en));
		Assert.False (CountryUtils.IsZh (en));
		CountryUtils.SetIfChinese (en);
		Assert.False (CountryUtils.IsChinese);
	}

	[Fact]
	public void SampleListIsInTheCurrentLanguageAndSortedByKey ()
	{
		CountryUtils.IsChinese = true;
		// The list is built for the flag's value at call time: in Chinese, name and key are the
		// Chinese name and the Spell field, otherwise both are the English name.
		var zh = CountryUtils.SampleContactList.Cast<CountryViewBean> ().ToList ();
		CountryUtils.IsChinese = false;
		var en = CountryUtils.SampleContactList.Cast<CountryViewBean> ().ToList ();

		var china = zh.Single (c => c.Number == "86");
		Assert.Equal (("中国", "zhongguo", true), (china.ItemForIndex, china.Key, china.Chinese));
		Assert.Equal (("China", "China", false), (en.Single (c => c.Number == "86").ItemForIndex, en.Single (c => c.Number == "86").Key, en [0].Chinese));
		foreach (var list in new [] { zh, en })
			Assert.Equal (list.Select (c => c.Key).OrderBy (k => k, System.StringComparer.OrdinalIgnoreCase), list.Select (c => c.Key));
	}

	[Fact]
	public void ARowClickReachesTheActivitysCallback ()
	{
		CountryUtils.IsChinese = false;
		var activity = new CountryActivity ();
		var list = new CountryListView (activity, null);
		var items = CountryUtils.SampleContactList;
		list.Adapter = new CountryAdpater (activity, Host.RowLayout, items);
		int china = items.IndexOf (items.First (c => c.Number == "86"));
		Assert.True (list.PerformItemClick (null, china, china));
		Assert.Equal (("China", "86"), Assert.Single (activity.Selected));

		// With a context that implements no callback the click must still be handled, returning
		// true, with nothing to record.
		var plain = new CountryListView (Host.Context, null);
		plain.Adapter = new CountryAdpater (Host.Context, Host.RowLayout, items);
		Assert.True (plain.PerformItemClick (null, china, china));
	}
}
