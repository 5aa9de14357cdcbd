/*
 * Declares the dual COM interface for the pricing calls: counts, lists and per-id lookups for
 * regions and currencies, a factor lookup, and three pricing calls with one shared signature. No
 * managed code implements it; the runtime forwards each call to the COM object.
 */
namespace mnpricing
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport binds this to the COM interface with this IID. Because the interface is imported,
	/// declaration order defines the vtable slots, so members must keep this order for early-bound
	/// calls to reach the right methods.
	/// </summary>
	[ComImport, Guid("A5D31115-BA3D-4334-B485-09FE52DD42BB"), TypeLibType(((short)(TypeLibTypeFlags.FHidden) | (short)(TypeLibTypeFlags.FDual) | (short)(TypeLibTypeFlags.FNonExtensible) | (short)(TypeLibTypeFlags.FDispatchable)))]
	public interface _mnprc
	{
		/// <summary>
		/// DispIds run consecutively, one per member in order, and must match the component's type
		/// information for late-bound IDispatch callers.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int numberOfRegions();
		/// <summary>
		/// The count and the arrays are passed by reference as SAFEARRAYs of VARIANT, so the
		/// component can fill or replace them. Read the returned arrays, whose elements arrive as
		/// object values that need casts.
		/// </summary>
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void getRegionList([In, Out] ref int numregions, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array regionid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array regioncode, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array regionname);
		/// <summary>
		/// Strings cross as BSTRs in both directions, and the bool return is marshaled as a
		/// VARIANT_BOOL, the default for COM interfaces.
		/// </summary>
		[DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool getRegionData([In] int regionid, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string regioncode, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string regionname, [In, Out] ref int currencyid, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string hashkey);
		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int numberOfCurrencies();
		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void getCurrencyList([In, Out] ref int numcurrencies, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array currencyid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array currencycode, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array currencyname);
		[DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool getCurrencyData([In] int currencyid, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string currencycode, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string currencyname);
		/// <summary>
		/// C# requires cnfactor to be assigned before the call because it is passed by ref as [In,
		/// Out].
		/// </summary>
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool getCNFactor([In] int regionid, [In] int prodtypeid, [In] int prodid, [In, Out] ref double cnfactor);
		/// <summary>
		/// Same shape as priceRegulator and priceLevel: three ids by value, then one input array
		/// and two output arrays, all VARIANT SAFEARRAYs passed by reference.
		/// </summary>
		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void priceValve([In] int currencyid, [In] int configid, [In] int langid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array inattrid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargeval, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargedesc);
		[DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void priceRegulator([In] int currencyid, [In] int configid, [In] int langid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array inattrid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargeval, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargedesc);
		[DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void priceLevel([In] int currencyid, [In] int configid, [In] int langid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array inattrid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargeval, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargedesc);
	}
}
