/*
 * Checks the pricing object's lookups and price breakdowns against fixed expected values using
 * xUnit, which creates a new class instance for each test. The fields act as shared ref targets
 * for the calls. Each Assert.Equal compares an expected array with gathered values element by
 * element.
 */
using System;
using mnpricing;
using Xunit;

public class BookTests
{
	readonly mnprc pricing = new mnprc();
	int count;
	/// <summary>
	/// The attributes default of {1,2,3} feeds the regulator and level tests, and PriceValve
	/// replaces it.
	/// </summary>
	Array ids = new object[0], codes = new object[0], names = new object[0], attributes = new object[] { 1, 2, 3 };
	string code, name, hashkey;

	[Fact]
	public void ListRegions()
	{
		pricing.getRegionList(ref count, ref ids, ref codes, ref names);
		// The count filled in by the list call must match numberOfRegions(). The assertion samples
		// index 0 of ids, index 1 of codes and index 2 of names.
		Assert.Equal(new object[] { count, 10, "EU", "United Kingdom" }, new[] { pricing.numberOfRegions(), ids.GetValue(0), codes.GetValue(1), names.GetValue(2) });
	}

	[Fact]
	public void LookUpRegion()
	{
		// The sentinel 7 proves that a failed lookup for id -1 leaves currency unchanged.
		int currency = 7;
		Assert.False(pricing.getRegionData(-1, ref code, ref name, ref currency, ref hashkey));
		Assert.Equal(7, currency);
		Assert.True(pricing.getRegionData(20, ref code, ref name, ref currency, ref hashkey));
		Assert.Equal(new object[] { "EU", "Europe", 2, "3ab8" }, new object[] { code, name, currency, hashkey });
	}

	[Fact]
	public void ListCurrencies()
	{
		pricing.getCurrencyList(ref count, ref ids, ref codes, ref names);
		Assert.Equal(new object[] { count, 1, "EUR", "Pound Sterling" }, new[] { pricing.numberOfCurrencies(), ids.GetValue(0), codes.GetValue(1), names.GetValue(2) });
	}

	[Fact]
	public void LookUpCurrency()
	{
		Assert.False(pricing.getCurrencyData(-1, ref code, ref name));
		Assert.True(pricing.getCurrencyData(3, ref code, ref name));
		Assert.Equal(new[] { "GBP", "Pound Sterling" }, new[] { code, name });
	}

	[Fact]
	public void CNFactorOrNone()
	{
		// The sentinel 7 shows that a false result leaves factor as it was.
		double factor = 7;
		Assert.False(pricing.getCNFactor(10, 2, 100, ref factor));
		Assert.Equal(7, factor);
		Assert.True(pricing.getCNFactor(10, 1, 100, ref factor));
		Assert.Equal(1.15, factor);
	}

	[Fact]
	public void PriceValve()
	{
		attributes = new object[] { 3, 99, 1 };
		pricing.priceValve(2, 100, 2, ref attributes, ref ids, ref names);
		// After pricing, ids holds the price amounts as doubles and names holds the matching part
		// labels, paired by index.
		Assert.Equal(new[] { new object[] { 32.71, 1150.0 }, new[] { "Tresse", "Corps" } }, new[] { ids, names });
		// A first argument of 99 must raise ArgumentException rather than return empty arrays.
		Assert.Throws<ArgumentException>(() => pricing.priceValve(99, 100, 1, ref attributes, ref ids, ref names));
	}

	[Fact]
	public void PriceRegulator()
	{
		pricing.priceRegulator(1, 200, 1, ref attributes, ref ids, ref names);
		Assert.Equal(new[] { new object[] { 480.0, 95.25, 12.4 }, new[] { "Spring", "Diaphragm", "Gauge" } }, new[] { ids, names });
	}

	[Fact]
	public void PriceLevel()
	{
		pricing.priceLevel(1, 300, 1, ref attributes, ref ids, ref names);
		Assert.Equal(new[] { new object[] { 760.0, 215.75, 58.1 }, new[] { "Float", "Tube", "Cage" } }, new[] { ids, names });
	}
}
