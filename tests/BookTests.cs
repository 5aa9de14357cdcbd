using System;
using mnpricing;
using Xunit;

public class BookTests
{
	readonly mnprc pricing = new mnprc();
	int count;
	Array ids = new object[0], codes = new object[0], names = new object[0];
	string code, name, hashkey;

	[Fact]
	public void ListRegions()
	{
		pricing.getRegionList(ref count, ref ids, ref codes, ref names);
		Assert.Equal(pricing.numberOfRegions(), count);
		Assert.All(new[] { ids, codes, names }, array => Assert.Equal(count, array.Length));
	}

	[Fact]
	public void LookUpRegion()
	{
		int currency = 7;
		Assert.False(pricing.getRegionData(-1, ref code, ref name, ref currency, ref hashkey));
		Assert.Equal(7, currency);
		pricing.getRegionList(ref count, ref ids, ref codes, ref names);
		for (int i = 0; i < count; i++)
		{
			Assert.True(pricing.getRegionData((int)ids.GetValue(i), ref code, ref name, ref currency, ref hashkey));
			Assert.Equal(new[] { codes.GetValue(i), names.GetValue(i) }, new[] { code, name });
			Assert.NotEmpty(hashkey);
		}
	}

	[Fact]
	public void ListCurrencies()
	{
		pricing.getCurrencyList(ref count, ref ids, ref codes, ref names);
		Assert.Equal(pricing.numberOfCurrencies(), count);
		Assert.All(new[] { ids, codes, names }, array => Assert.Equal(count, array.Length));
	}

	[Fact]
	public void LookUpCurrency()
	{
		Assert.False(pricing.getCurrencyData(-1, ref code, ref name));
		pricing.getCurrencyList(ref count, ref ids, ref codes, ref names);
		for (int i = 0; i < count; i++)
		{
			Assert.True(pricing.getCurrencyData((int)ids.GetValue(i), ref code, ref name));
			Assert.Equal(new[] { codes.GetValue(i), names.GetValue(i) }, new[] { code, name });
		}
	}
}
