using System;
using mnpricing;

// Prints every region and currency that the component holds.
static class Program
{
	static void Main()
	{
		mnprc pricing = new mnprc();
		int count = 0;
		Array ids = new object[0], codes = new object[0], names = new object[0];
		pricing.getRegionList(ref count, ref ids, ref codes, ref names);
		for (int i = 0; i < count; i++)
			Console.WriteLine("region {0} {1} {2}", ids.GetValue(i), codes.GetValue(i), names.GetValue(i));
		pricing.getCurrencyList(ref count, ref ids, ref codes, ref names);
		for (int i = 0; i < count; i++)
			Console.WriteLine("currency {0} {1} {2}", ids.GetValue(i), codes.GetValue(i), names.GetValue(i));
	}
}
