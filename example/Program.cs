/*
 * Queries a COM pricing object for its region and currency tables and prints each entry as one
 * line, then optionally prices one item named on the command line. The ids, codes and names arrays
 * are reused across calls, so each ref call overwrites them. After pricing, ids and names hold
 * that call's results.
 */
using System;
using System.Linq;
using mnpricing;

// Lists regions and currencies; prices "valve|regulator|level currencyid configid langid attrid...".
static class Program
{
	static void Main(string[] args)
	{
		mnprc pricing = new mnprc();
		int count = 0;
		// These empty arrays are placeholders that each ref call replaces; count is passed in but
		// never read here.
		Array ids = new object[0], codes = new object[0], names = new object[0];
		pricing.getRegionList(ref count, ref ids, ref codes, ref names);
		Print("region", ids, codes, names);
		pricing.getCurrencyList(ref count, ref ids, ref codes, ref names);
		Print("currency", ids, codes, names);
		if (args.Length < 4)
			return;
		// For the arguments "valve 2 100 2 3 99 1", number is {2,100,2,3,99,1}, so the call gets
		// 2, 100 and 2, and the attributes are {3,99,1}; any non-numeric argument makes int.Parse
		// throw.
		int[] number = args.Skip(1).Select(int.Parse).ToArray();
		Array attributes = number.Skip(3).Cast<object>().ToArray();
		// Any first word other than valve or regulator falls through to priceLevel.
		if (args[0] == "valve")
			pricing.priceValve(number[0], number[1], number[2], ref attributes, ref ids, ref names);
		else if (args[0] == "regulator")
			pricing.priceRegulator(number[0], number[1], number[2], ref attributes, ref ids, ref names);
		else
			pricing.priceLevel(number[0], number[1], number[2], ref attributes, ref ids, ref names);
		Print(args[0], ids, names);
	}

	/// <summary>
	/// The row count comes from the first column, so every later column must be at least that long.
	/// </summary>
	static void Print(string kind, params Array[] columns)
	{
		for (int i = 0; i < columns[0].Length; i++)
			Console.WriteLine(kind + " " + string.Join(" ", columns.Select(column => column.GetValue(i))));
	}
}
